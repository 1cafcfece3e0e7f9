/*
 * Creates controllers for objects whose runtime type exactly equals a registered target type, by
 * calling the controller type's constructor that takes one object parameter. The constructor
 * rejects controller types without that constructor, so DoCreate can rely on finding it later.
 */
using System;
using System.Reflection;

namespace Velnelia.Windows.Forms.AutoGeneration
{
    public class TypeRegisterControllerFactory : ControllerFactory
    {
        private readonly System.Type ControllerTypeStroe;

        private readonly System.Type TargetTypeStroe;

        public TypeRegisterControllerFactory(System.Type targetType, System.Type controllerType)
        {
            if (!HasMatchedConstructor(controllerType))
            {
                throw new ArgumentException("controllerType has not matched constructor.");
            }

            this.TargetTypeStroe = targetType;
            this.ControllerTypeStroe = controllerType;
        }

        public System.Type TargetType
        {
            get
            {
                return this.TargetTypeStroe;
            }
        }

        public System.Type ControllerType
        {
            get
            {
                return this.ControllerTypeStroe;
            }
        }

        protected override bool IsTarget(object target)
        {
            // The comparison is exact, so instances of types derived from the target type do not
            // match.
            return target.GetType() == TargetType;
        }

        protected override Controller DoCreate(object target)
        {
            // The constructor is looked up again on each call; the check in the constructor
            // guarantees it is found.
            ConstructorInfo info = this.ControllerType.GetConstructor(new System.Type[] { typeof(object) });
            return (Controller)info.Invoke(new object[] { target });
        }

        private bool HasMatchedConstructor(System.Type controller)
        {
            ConstructorInfo info = controller.GetConstructor(new System.Type[] { typeof(object) });
            return info != null;
        }
    }
}

/*
 * Picks a Controller for a target by passing it along a linked chain of factories until one of
 * them accepts it.
 */
using System;

namespace Velnelia.Windows.Forms.AutoGeneration
{
    public abstract class ControllerFactory
    {
        private ControllerFactory Next { get; set; }

        /// <summary>
        /// Returns the argument, not this, so a.SetNext(b).SetNext(c) builds the chain a, b, c.
        /// </summary>
        public ControllerFactory SetNext(ControllerFactory next)
        {
            Next = next;
            return next;
        }

        public Controller Create(object target)
        {
            if (IsTarget(target)) { return DoCreate(target); }
            if (Next != null) { return Next.Create(target); }
            throw new InvalidOperationException("Controller type for target was not found.");
        }

        protected abstract bool IsTarget(object target);
        protected abstract Controller DoCreate(object target);
    }

    public class DefaultControllerFactory : ControllerFactory
    {
        /// <summary>
        /// Accepts every target, so it ends any chain it is in and factories linked after it are
        /// never reached.
        /// </summary>
        protected override bool IsTarget(object target)
        {
            return true;
        }

        protected override Controller DoCreate(object target)
        {
            return new DefaultController(target);
        }
    }

}

/*
 * Checks the auto-generation parts: the default controller builds editors for string and bool
 * properties and copies values in both directions, the type-register factory handles only its
 * exact type and passes other targets down its chain, and a ControllerCollection fans its calls
 * out to its members and finds a member by target. The assembly attribute makes the tests run one
 * at a time.
 */
using System.Linq;
using System.Windows.Forms;
using Velnelia.Windows.Forms;
using Velnelia.Windows.Forms.AutoGeneration;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Velnelia.Windows.Forms.Tests
{
    /// <summary>
    /// The int property Count gets no editor, so its value must survive an UpdateToTarget
    /// unchanged.
    /// </summary>
    public class Settings
    {
        public string Name { get; set; }
        public bool Enabled { get; set; }
        public int Count { get; set; }
    }

    /// <summary>
    /// A subclass with no members of its own, used to show that registration matches the exact type
    /// and not derived types.
    /// </summary>
    public class DerivedSettings : Settings
    {
    }

    /// <summary>
    /// Counts each update call and returns Valid from IsValidControlValues, so the collection's
    /// fan-out and validity checks can be observed.
    /// </summary>
    public class FlagController : Controller
    {
        public bool Valid = true;
        public int ToTarget;
        public int ToControl;

        public FlagController(object target) : base(target) { }

        protected override Control CreateControl() { return new Panel(); }
        public override void UpdateToTarget() { ToTarget++; }
        public override void UpdateToControl() { ToControl++; }
        public override bool IsValidControlValues() { return Valid; }
    }

    /// <summary>
    /// Its only constructor takes Settings and not object, and TypeRegisterControllerFactory
    /// rejects such a type with ArgumentException.
    /// </summary>
    public class NoObjectConstructorController : FlagController
    {
        public NoObjectConstructorController(Settings target) : base(target) { }
    }

    public class AutoGenerationTests
    {
        /// <summary>
        /// A recursive depth-first search: for each child, the child comes first if it is a T,
        /// followed by its own matching descendants.
        /// </summary>
        private static T[] Find<T>(Control root) where T : Control
        {
            return root.Controls.Cast<Control>().SelectMany(c => (c is T ? new[] { (T)c } : new T[0]).Concat(Find<T>(c))).ToArray();
        }

        [Fact]
        public void DefaultControllerEditsStringAndBoolPropertiesBothWays()
        {
            var target = new Settings { Name = "alpha", Enabled = true, Count = 3 };
            Controller controller = new DefaultControllerFactory().Create(target);

            Control panel = controller.Control;
            // Single also asserts that the panel holds exactly one editor of each kind.
            LabeledTextBox text = Find<LabeledTextBox>(panel).Single();
            CheckBox check = Find<CheckBox>(panel).Single();
            Assert.Equal("Name", text.TitleText);
            Assert.Equal("alpha", text.TextBox.Text);
            Assert.Equal("Enabled", check.Text);
            Assert.True(check.Checked);
            // The int property gets no editor: the editors' panel holds only these two.
            Assert.Equal(2, check.Parent.Controls.Count);

            text.TextBox.Text = "beta";
            check.Checked = false;
            controller.UpdateToTarget();
            Assert.Equal("beta", target.Name);
            Assert.False(target.Enabled);
            // Count is unchanged because no editor exists for the int property.
            Assert.Equal(3, target.Count);

            target.Name = "gamma";
            target.Enabled = true;
            controller.UpdateToControl();
            Assert.Equal("gamma", text.TextBox.Text);
            Assert.True(check.Checked);
        }

        [Fact]
        public void TypeRegisterFactoryTakesExactTypeOnlyAndHandsOthersOn()
        {
            var registered = new TypeRegisterControllerFactory(typeof(Settings), typeof(FlagController));
            registered.SetNext(new DefaultControllerFactory());

            // Only the exact registered type goes to FlagController. A derived type or a string
            // falls through to the next factory, which is the default one.
            Assert.IsType<FlagController>(registered.Create(new Settings()));
            Assert.IsType<DefaultController>(registered.Create(new DerivedSettings()));
            Assert.IsType<DefaultController>(registered.Create("text"));

            var alone = new TypeRegisterControllerFactory(typeof(Settings), typeof(FlagController));
            // With no next factory set, a target the factory cannot take throws
            // InvalidOperationException.
            Assert.Throws<System.InvalidOperationException>(() => alone.Create(new DerivedSettings()));
            Assert.Throws<System.ArgumentException>(() => new TypeRegisterControllerFactory(typeof(Settings), typeof(NoObjectConstructorController)));
        }

        [Fact]
        public void ControllerCollectionUpdatesValidatesAndFindsItsMembers()
        {
            // String targets that are equal but not the same instance show the lookup is by
            // reference.
            var first = new string('x', 1);
            var second = new string('y', 1);
            var a = new FlagController(first);
            var b = new FlagController(second);
            var collection = new ControllerCollection { a, b };

            collection.UpdateToTargetAll();
            collection.UpdateToControlAll();
            // Each All method calls its member method once on every controller in the collection.
            Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { a.ToTarget, b.ToTarget, a.ToControl, b.ToControl });

            Assert.True(collection.IsValidControllerValuesAll());
            b.Valid = false;
            // A single invalid member is enough to make the whole collection invalid.
            Assert.False(collection.IsValidControllerValuesAll());

            Assert.Same(b, collection.FindController(second));
            Assert.Null(collection.FindController(new string('y', 1)));
        }
    }
}

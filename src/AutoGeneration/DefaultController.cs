/*
 * Builds a Windows Forms editor for an object by reflection. Each public instance property that
 * has both a getter and a setter gets a text box if it is a string or a check box if it is a bool;
 * other types are skipped. Each control property is paired with its object property in a
 * dictionary, so UpdateToControl copies values from the object into the controls and
 * UpdateToTarget copies them back. CreateControl rebuilds the panel and the pairs and then loads
 * current values, so the updates have nothing to copy until it has run.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms.AutoGeneration
{
    public class DefaultController: Controller
    {
        /// <summary>
        /// Keys are the target object's properties and values are the bound control properties;
        /// Property does not override equality, so each new entry is distinct.
        /// </summary>
        private readonly Dictionary<Property, Property> PropertyBindings = new Dictionary<Property, Property>();

        public DefaultController( object target ) : base(target)
        {
        }

        private FlowLayoutPanel Root { get; set; }

        protected override Control CreateControl()
        {
            SetUpControls();
            UpdateToControl();
            return Root;
        }

        public override void UpdateToTarget()
        {
            foreach( KeyValuePair<Property,Property> pair in PropertyBindings )
            {
                // The bound types match: a string property takes TextBox.Text and a bool property
                // takes CheckBox.Checked.
                pair.Key.PropertyInfo.SetValue( pair.Key.Target, pair.Value.PropertyInfo.GetValue( pair.Value.Target , null ),null );
            }
        }

        public override void UpdateToControl()
        {
            foreach( KeyValuePair<Property,Property> pair in PropertyBindings )
            {
                // Same pairs, opposite direction: the object's value is written into the control.
                pair.Value.PropertyInfo.SetValue( pair.Value.Target, pair.Key.PropertyInfo.GetValue( pair.Key.Target , null ),null );
            }
        }

        public override bool IsValidControlValues()
        {
            // Any text or check state is accepted, so this is always true.
            return true;
        }

        private void SetUpControls()
        {
            // A control made again replaces the old one, so its bindings go with it.
            PropertyBindings.Clear();
            // Root stacks the type-name header above the panel of generated controls.
            Root = new FlowLayoutPanel()
            {
                FlowDirection = FlowDirection.TopDown,
                AutoScroll = true,
                AutoSize = true
            };

            FlowLayoutPanel cols = new FlowLayoutPanel()
            {
                AutoSize = true
            };
            Label header = new Label()
            {
                Text = Target.GetType().FullName,
                AutoSize = true
            };
            Root.Controls.Add( header );
            Root.Controls.Add( cols );

            // Controls are added in the order reflection returns these properties.
            PropertyInfo[] properties = Target.GetType().GetProperties( BindingFlags.Instance | BindingFlags.Public );

            foreach( var info in properties )
            {
                if( CanEdit( info ) )
                {
                    if( info.PropertyType == typeof( string ) )
                    {
                        cols.Controls.Add( CreateLabeledTextBox( info ) );
                    }
                    else if( info.PropertyType == typeof( bool ) )
                    {
                        cols.Controls.Add( CreateCheckBox( info ) );
                    }
                }
            }
        }

        private bool CanEdit( PropertyInfo info ) { return info.CanRead && info.CanWrite; }

        private LabeledTextBox CreateLabeledTextBox( PropertyInfo info )
        {
            LabeledTextBox ctrl = new LabeledTextBox()
            {
                TitleText = info.Name
            };
            // Each text box row has a fixed width of 300.
            ctrl.Width = 300;

            Property lhsProperty = new Property()
            {
                PropertyInfo = info,
                Target = Target
            };

            Property rhsProperty = new Property()
            {
                Target = ctrl.TextBox,
                PropertyInfo = ctrl.TextBox.GetType().GetProperty( "Text" )
            };

            PropertyBindings.Add( lhsProperty, rhsProperty );

            return ctrl;
        }

        private CheckBox CreateCheckBox( PropertyInfo info )
        {
            CheckBox ctrl = new CheckBox()
            {
                Text = info.Name
            };
            ctrl.AutoSize = true;

            Property lhsProperty = new Property()
            {
                PropertyInfo = info,
                Target = Target
            };

            Property rhsProperty = new Property()
            {
                Target = ctrl,
                PropertyInfo = typeof(CheckBox).GetProperty( "Checked" )
            };

            PropertyBindings.Add( lhsProperty, rhsProperty );

            return ctrl;
        }
    }

    /// <summary>
    /// Pairs a PropertyInfo with the instance it is read from or written to.
    /// </summary>
    class Property
    {
        public PropertyInfo PropertyInfo { get; set; }
        public object Target { get; set; }
    }
}

/*
 * Pairs a KeysInput with LabeledControl. The constructor creates the KeysInput and passes it to
 * SetContent, and a read-only property exposes it.
 */
using System.ComponentModel;

namespace Velnelia.Windows.Forms {
    public partial class LabeledKeysInput : LabeledControl {
        private KeysInput keysInputContent;

        /// <summary>
        /// Content serialization lets the designer save the settings of the inner KeysInput even
        /// though the property has no setter.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Default")]
        public KeysInput KeysInput {
            get { return keysInputContent; }
        }

        public LabeledKeysInput() {
            InitializeComponent();

            keysInputContent = new KeysInput();
            SetContent(keysInputContent);
        }
    }
}

/*
 * A LabeledControl whose content is a TextBox, created in the constructor and passed to SetContent
 * once; the TextBox property exposes it so the designer serializes its content.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms {
    public partial class LabeledTextBox : LabeledControl {
        private TextBox textBoxContent;

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Default")]
        public TextBox TextBox {
            get { return textBoxContent; }
        }

        public LabeledTextBox() {
            InitializeComponent();

            textBoxContent = new TextBox();
            SetContent(textBoxContent);
        }
    }
}

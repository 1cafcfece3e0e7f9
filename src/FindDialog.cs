/*
 * Turns FindReplaceDialog into a find-only dialog: the designer code shows every section, then
 * Initialize hides the replace controls.
 */
using System.ComponentModel;

namespace Velnelia.Windows.Forms
{
    /// <summary>
    /// Represents a document search dialog.
    /// </summary>
    public class FindDialog : FindReplaceDialog
    {
        private IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the FindDialog class.
        /// </summary>
        public FindDialog()
        {
            this.InitializeComponent();

            // This must follow InitializeComponent, which sets the ShowReplace properties to true;
            // reversing the order would leave the replace controls visible.
            this.Initialize();
        }

        private void Initialize()
        {
            this.ShowReplaceButton = false;
            this.ShowReplaceAllButton = false;
            this.ShowReplaceStringComboBox = false;
            this.ShowReplaceBeforeConfirmCheckBox = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components field is never assigned here, so it stays null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FindDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(565, 155);
            this.Name = "FindDialog";
            this.ShowCaseSensitiveCheckBox = true;
            this.ShowFindButton = true;
            this.ShowReplaceAllButton = true;
            this.ShowReplaceButton = true;
            this.ShowReplaceStringComboBox = true;
            this.ShowSearchDirectionGroupBox = true;
            this.ShowUseRegExpCheckBox = true;
            this.ShowWholeWordCheckBox = true;
            this.Text = "検索";
            this.ResumeLayout(false);

        }
    }
}

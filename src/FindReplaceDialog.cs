/*
 * A find-and-replace dialog that wraps its designer controls in plain properties and events, so a
 * caller can read and set options and handle find, replace and replace-all clicks without touching
 * the controls. Each Show setter changes one control's visibility and then re-runs the layout. The
 * layout stacks the visible children of each panel and moves the check boxes and the direction
 * group below the combo boxes. On load the form is centered on the primary screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms {
    public partial class FindReplaceDialog : Form {
        /// <summary>
        /// Gap in pixels between stacked controls, and between the combo-box panel and the
        /// check-box panel.
        /// </summary>
        private const int COMPONENTS_MARGIN = 6;

        public FindReplaceDialog() {
            InitializeComponent();
            // Makes the search combo box the active control, so typing goes straight into the
            // search text.
            comboBoxTargetString.Select();
        }

        public bool CaseSensitive {
            get { return checkBoxCaseSensitive.Checked; }
            set { checkBoxCaseSensitive.Checked = value; }
        }

        public bool UseRegExp {
            get { return checkBoxUseRegExp.Checked; }
            set { checkBoxUseRegExp.Checked = value; }
        }

        public bool WholeWord {
            get { return checkBoxWholeWord.Checked; }
            set { checkBoxWholeWord.Checked = value; }
        }

        public bool ReplaceBeforeConfirm {
            get { return checkBoxReplaceBeforeConfirm.Checked; }
            set { checkBoxReplaceBeforeConfirm.Checked = value; }
        }

        /// <summary>
        /// Reads the text shown in the box, whether typed or picked from the list.
        /// </summary>
        public string TargetString {
            get { return comboBoxTargetString.Text; }
            set { comboBoxTargetString.Text = value; }
        }

        public string ReplaceString {
            get { return comboBoxReplaceString.Text; }
            set { comboBoxReplaceString.Text = value; }
        }

        /// <summary>
        /// The lists are exposed so a caller can fill them with history; nothing in this class adds
        /// the entered text to them.
        /// </summary>
        public ComboBox.ObjectCollection TargetStringComboBoxItems {
            get { return comboBoxTargetString.Items; }
        }

        public ComboBox.ObjectCollection ReplaceStringComboBoxItems {
            get { return comboBoxReplaceString.Items; }
        }

        public SearchDirection SearchDirection {
            // Only the Up button decides: any state where it is unchecked reads as Down.
            get { return radioButtonUpDirection.Checked ? SearchDirection.Up : SearchDirection.Down; }
            // Checking one radio button unchecks the other, because both sit in the same group
            // box.
            set { if (value == SearchDirection.Up) radioButtonUpDirection.Checked = true; else radioButtonDownDirection.Checked = true; }
        }

        public bool ShowCaseSensitiveCheckBox {
            get { return checkBoxCaseSensitive.Visible; }
            set {
                checkBoxCaseSensitive.Visible = value;
                AdjustComponentsSizeAndPosition();
            }
        }

        public bool ShowUseRegExpCheckBox {
            get { return checkBoxUseRegExp.Visible; }
            set {
                checkBoxUseRegExp.Visible = value;
                AdjustComponentsSizeAndPosition();
            }
        }

        public bool ShowWholeWordCheckBox {
            get { return checkBoxWholeWord.Visible; }
            set {
                checkBoxWholeWord.Visible = value;
                AdjustComponentsSizeAndPosition();
            }
        }

        public bool ShowReplaceBeforeConfirmCheckBox {
            get { return checkBoxReplaceBeforeConfirm.Visible; }
            set {
                checkBoxReplaceBeforeConfirm.Visible = value;
                AdjustComponentsSizeAndPosition();
            }
        }

        public bool ShowFindButton {
            get { return buttonFind.Visible; }
            set {
                buttonFind.Visible = value;
                AdjustComponentsSizeAndPosition();
            }
        }

        public bool ShowReplaceButton {
            get { return buttonReplace.Visible; }
            set {
                buttonReplace.Visible = value;
                AdjustComponentsSizeAndPosition();
            }
        }

        public bool ShowReplaceAllButton {
            get { return buttonReplaceAll.Visible; }
            set {
                buttonReplaceAll.Visible = value;
                AdjustComponentsSizeAndPosition();
            }
        }

        /// <summary>
        /// Hides the whole panel, label and combo box together, so the layout closes the gap it
        /// leaves.
        /// </summary>
        public bool ShowReplaceStringComboBox {
            get { return panelReplaceString.Visible; }
            set {
                panelReplaceString.Visible = value;
                AdjustComponentsSizeAndPosition();
            }
        }

        public bool ShowSearchDirectionGroupBox {
            get { return groupBoxSearchDirection.Visible; }
            set {
                groupBoxSearchDirection.Visible = value;
                AdjustComponentsSizeAndPosition();
            }
        }

        /// <summary>
        /// Handlers are attached straight to the button's Click, so the sender they receive is the
        /// button, not the dialog.
        /// </summary>
        public event EventHandler FindButtonClick {
            add { buttonFind.Click += value; }
            remove { buttonFind.Click -= value; }
        }

        public event EventHandler ReplaceButtonClick {
            add { buttonReplace.Click += value; }
            remove { buttonReplace.Click -= value; }
        }

        public event EventHandler ReplaceAllButtonClick {
            add { buttonReplaceAll.Click += value; }
            remove { buttonReplaceAll.Click -= value; }
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            MoveToScreenCenter();
        }

        protected override void OnShown(EventArgs e) {
            base.OnShown(e);
            // Visible is true by now, so the layout skipped by Show setters called before showing
            // is applied here.
            AdjustComponentsSizeAndPosition();
        }

        protected virtual void AdjustComponentsSizeAndPosition() {
            // Until the form is shown, Show setters only change visibility; the layout is deferred
            // to OnShown.
            if (!Visible) return;

            AdjustContainerControl(panelCheckBoxes, COMPONENTS_MARGIN);
            AdjustContainerControl(panelComboBoxes, COMPONENTS_MARGIN);
            AdjustContainerControl(panelButtons, COMPONENTS_MARGIN);

            // Must follow the panel adjustments so that Bottom reflects the new height of the
            // combo-box panel.
            panelCheckBoxes.Top = panelComboBoxes.Bottom + COMPONENTS_MARGIN;
            groupBoxSearchDirection.Top = panelCheckBoxes.Top;
        }

        /// <summary>
        /// Places each visible child at the left edge, below the previous one, in Controls
        /// collection order, then sets the container height including a trailing margin. For
        /// example, four 23-pixel buttons with margin 6 get tops 0, 29, 58 and 87 and a height of
        /// 116. With one hidden, the height is 87. If no child is visible, the height becomes 0.
        /// </summary>
        private void AdjustContainerControl(Control targetControl, int margin) {
            int height = 0;

            foreach (Control c in targetControl.Controls) {
                if (c.Visible) {
                    c.Top = height;
                    height += c.Height + margin;
                    c.Left = 0;
                }
            }

            targetControl.Height = height;
        }

        /// <summary>
        /// Uses the full bounds of the primary screen and integer division. For a 1920×1080 screen
        /// and a 580×200 form, Top = 540 − 100 = 440 and Left = 960 − 290 = 670.
        /// </summary>
        public void MoveToScreenCenter() {
            Rectangle bounds = Screen.PrimaryScreen.Bounds;

            this.Top = (bounds.Height / 2) - (this.Height / 2);
            this.Left = (bounds.Width / 2) - (this.Width / 2);
        }
    }
}

/*
 * Checks FindReplaceDialog: its check boxes and direction radio buttons feed its option
 * properties, its three buttons raise their events in click order, hiding a part moves the parts
 * below it up to 6 pixels under the part above, and Cancel sets DialogResult. It also checks that
 * FindDialog starts with all the replace parts hidden.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Velnelia.Windows.Forms.Tests
{
    public class FindReplaceDialogTests
    {
        /// <summary>
        /// Searches all nested controls by Name and returns the first match. The [0] throws if no
        /// control has that name.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void CollectsOptionsAndRaisesButtonEvents()
        {
            using (var dialog = new FindReplaceDialog())
            {
                // Buttons take PerformClick only when they can be selected, so on a shown form.
                dialog.Show();
                Find<CheckBox>(dialog, "checkBoxCaseSensitive").Checked = true;
                Find<CheckBox>(dialog, "checkBoxUseRegExp").Checked = true;
                Find<CheckBox>(dialog, "checkBoxWholeWord").Checked = true;
                Find<CheckBox>(dialog, "checkBoxReplaceBeforeConfirm").Checked = false;
                // The direction starts as Down before any radio button is clicked.
                Assert.Equal(SearchDirection.Down, dialog.SearchDirection);
                Find<RadioButton>(dialog, "radioButtonUpDirection").PerformClick();

                Assert.True(dialog.CaseSensitive && dialog.UseRegExp && dialog.WholeWord);
                Assert.False(dialog.ReplaceBeforeConfirm);
                Assert.Equal(SearchDirection.Up, dialog.SearchDirection);

                var clicked = new List<string>();
                dialog.FindButtonClick += (s, e) => clicked.Add("find");
                dialog.ReplaceButtonClick += (s, e) => clicked.Add("replace");
                dialog.ReplaceAllButtonClick += (s, e) => clicked.Add("all");
                Find<Button>(dialog, "buttonFind").PerformClick();
                Find<Button>(dialog, "buttonReplace").PerformClick();
                Find<Button>(dialog, "buttonReplaceAll").PerformClick();
                // The events arrive in the same order as the clicks.
                Assert.Equal(new[] { "find", "replace", "all" }, clicked);
            }
        }

        [Fact]
        public void ShownDialogRestacksHiddenPartsAndCancels()
        {
            using (var dialog = new FindReplaceDialog())
            {
                dialog.Show();
                Panel comboBoxes = Find<Panel>(dialog, "panelComboBoxes");
                Panel checkBoxes = Find<Panel>(dialog, "panelCheckBoxes");
                int checkBoxesTop = checkBoxes.Top;

                dialog.ShowReplaceStringComboBox = false;
                // With the replace combo box hidden, the check box panel moves up to 6 pixels
                // below the combo box panel, and the direction group box moves with it to the same
                // top.
                Assert.True(checkBoxes.Top < checkBoxesTop);
                Assert.Equal(comboBoxes.Bottom + 6, checkBoxes.Top);
                Assert.Equal(checkBoxes.Top, Find<GroupBox>(dialog, "groupBoxSearchDirection").Top);

                dialog.ShowUseRegExpCheckBox = false;
                // Hiding the regular expression box pulls the whole word box up to 6 pixels below
                // the case-sensitive box.
                Assert.Equal(Find<CheckBox>(dialog, "checkBoxCaseSensitive").Bottom + 6, Find<CheckBox>(dialog, "checkBoxWholeWord").Top);

                Find<Button>(dialog, "buttonCancel").PerformClick();
                Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
            }
        }

        [Fact]
        public void FindDialogHidesTheReplaceParts()
        {
            using (var dialog = new FindDialog())
            {
                dialog.Show();
                // A FindDialog keeps only the Find button among these parts.
                Assert.False(dialog.ShowReplaceButton);
                Assert.False(dialog.ShowReplaceAllButton);
                Assert.False(dialog.ShowReplaceStringComboBox);
                Assert.False(dialog.ShowReplaceBeforeConfirmCheckBox);
                Assert.True(dialog.ShowFindButton);
            }
        }
    }
}

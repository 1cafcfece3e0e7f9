/*
 * Checks KeysInput: KeyData splits into modifier flags and a key code and reads back from them,
 * and IsValid compares the number of checked modifiers with MinModifiers. It also checks the
 * KeysHelper tests and how LabeledKeysInput places its content in its table for each caption
 * position.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Velnelia.Windows.Forms.Tests
{
    public class KeysInputTests
    {
        [Fact]
        public void KeyDataReadsBackThroughModifiersAndKeyList()
        {
            var input = new KeysInput();
            // The value splits into the Control and Shift flags plus F5 as KeyCode, and the same
            // parts read back as the original value.
            input.KeyData = Keys.Control | Keys.Shift | Keys.F5;
            Assert.True(input.Control && input.Shift);
            Assert.False(input.Alt);
            Assert.Equal(Keys.F5, input.KeyCode);
            Assert.Equal(Keys.Control | Keys.Shift | Keys.F5, input.KeyData);

            input.KeyData = Keys.Alt | Keys.Tab;
            // Tab does not become the key code, so only the Alt modifier remains in KeyData.
            Assert.Equal(Keys.None, input.KeyCode);
            Assert.Equal(Keys.Alt, input.KeyData);
        }

        [Fact]
        public void IsValidCountsCheckedModifiersAgainstMinimum()
        {
            var input = new KeysInput { MinModifiers = 2 };
            input.KeyData = Keys.Shift | Keys.A;
            // With MinModifiers at 2, Shift alone counts as one, so the input is invalid. Adding
            // Alt makes two, which is enough.
            Assert.False(input.IsValid);
            input.Alt = true;
            Assert.True(input.IsValid);

            Assert.True(KeysHelper.ContainsShift(Keys.Control | Keys.Shift | Keys.A));
            Assert.False(KeysHelper.ContainsControl(Keys.Shift | Keys.A));
            Assert.False(KeysHelper.ContainsAlt(Keys.None));
        }

        [Fact]
        public void LabeledControlPlacesContentBelowOrBesideTheCaption()
        {
            var labeled = new LabeledKeysInput();
            var table = (TableLayoutPanel)labeled.Controls[0];
            // By default the caption is on top, so the content sits in column 0, row 1.
            Assert.Equal(new TableLayoutPanelCellPosition(0, 1), table.GetPositionFromControl(labeled.KeysInput));

            labeled.TitleSectionLocation = TitleSectionLocation.Left;
            // With the caption on the left, the content moves to column 1, row 0.
            Assert.Equal(new TableLayoutPanelCellPosition(1, 0), table.GetPositionFromControl(labeled.KeysInput));

            labeled.TitleSectionLocation = TitleSectionLocation.Top;
            Assert.Equal(new TableLayoutPanelCellPosition(0, 1), table.GetPositionFromControl(labeled.KeysInput));
            // Switching back rebuilds the table as one column and two rows, with exactly one style
            // for each, and keeps none from the left layout.
            Assert.Equal(1, table.ColumnCount);
            Assert.Equal(2, table.RowCount);
            Assert.Equal(1, table.ColumnStyles.Count);
            Assert.Equal(2, table.RowStyles.Count);

            // The content is already set, so a second SetContent throws.
            Assert.Throws<InvalidOperationException>(() => labeled.SetContent(new TextBox()));
        }
    }
}

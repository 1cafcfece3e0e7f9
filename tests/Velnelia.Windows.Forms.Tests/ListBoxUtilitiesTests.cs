/*
 * Checks the ListBox extension methods on a five-item list: removing the selection, moving the
 * selected block up or down one step with the selection following it, and swapping two items
 * together with their selected state.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Velnelia.Windows.Forms.Tests
{
    public class ListBoxUtilitiesTests
    {
        /// <summary>
        /// Builds a multi-select list of the items "a" through "e" and selects the given indices.
        /// </summary>
        private static ListBox Create(params int[] selected)
        {
            var listBox = new ListBox { SelectionMode = SelectionMode.MultiExtended };
            listBox.Items.AddRange(new object[] { "a", "b", "c", "d", "e" });
            foreach (int index in selected) { listBox.SetSelected(index, true); }
            return listBox;
        }

        private static string Items(ListBox listBox)
        {
            return string.Concat(listBox.Items.Cast<string>());
        }

        private static string Selected(ListBox listBox)
        {
            return string.Concat(listBox.SelectedItems.Cast<string>());
        }

        [Fact]
        public void RemoveSelectedItemsRemovesExactlyTheSelection()
        {
            var listBox = Create(1, 3);
            listBox.RemoveSelectedItems();
            // Removing b and d leaves a, c and e.
            Assert.Equal("ace", Items(listBox));

            listBox = Create(2, 3, 4);
            listBox.RemoveSelectedItems();
            Assert.Equal("ab", Items(listBox));
        }

        [Fact]
        public void SelectedBlockMovesAsOneAndStopsAtTheEdge()
        {
            var listBox = Create(2, 3);
            listBox.MoveUpSelectedItems();
            // The block c,d moves up past b, giving acdbe, and the selection follows the block.
            Assert.Equal("acdbe", Items(listBox));
            Assert.Equal("cd", Selected(listBox));

            listBox.MoveDownSelectedItems();
            listBox.MoveDownSelectedItems();
            // The first Down moves the block back to abcde, and the second moves it past e, giving
            // abecd.
            Assert.Equal("abecd", Items(listBox));
            Assert.Equal("cd", Selected(listBox));

            listBox = Create(0, 1);
            listBox.MoveUpSelectedItems();
            // A block already at the top stays where it is, and so does its selection.
            Assert.Equal("abcde", Items(listBox));
            Assert.Equal("ab", Selected(listBox));
        }

        [Fact]
        public void SwapItemsSwapsItemsAndSelection()
        {
            var listBox = Create(0);
            listBox.SwapItems(0, 4);
            // Swapping indices 0 and 4 moves a to the end, and its selected state moves with it to
            // index 4.
            Assert.Equal("ebcda", Items(listBox));
            Assert.Equal("a", Selected(listBox));
            Assert.True(listBox.GetSelected(4));
        }
    }
}

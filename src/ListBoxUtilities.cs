/*
 * ListBox extension methods that move every selected item one place up or down, swap two items, or
 * remove the selection. Moves work on a copy of the selected indices, because swaps change the
 * live selection. Each move goes through SwapItems, which carries each item's selected state with
 * it. An item stays put when the slot next to it is off the list or itself selected, so a selected
 * block pressed against an end stays together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms
{
    public static class ListBoxUtilities
    {
        #region MoveUp

        public static void MoveUpSelectedItems(this ListBox listBox)
        {
            int[] selectedIndices = GetSelectedIndicesCopy(listBox);
            listBox.BeginUpdate();
            // Ascending order moves the topmost items first, freeing slots for those below.
            // Example: with {0,1,3} selected, 0 stays (index -1 is out of range), 1 stays (0 is
            // selected), and 3 swaps with 2, leaving {0,1,2} selected.
            foreach (int selectedIndex in selectedIndices)
            {
                MoveUp(selectedIndex, listBox);
            }
            listBox.EndUpdate();
        }

        private static void MoveUp(int fromIndex, ListBox listBox)
        {
            int toIndex = fromIndex - 1;
            if (HasToNeedToMove(toIndex, listBox))
            {
                SwapItems(listBox, fromIndex, toIndex);
            }
        }

        public static void SwapItems(this ListBox listBox, int index1, int index2)
        {
            listBox.BeginUpdate();
            // Selection is read before the swap and written crosswise after it, so the highlight
            // follows each item.
            bool index1Selected = listBox.GetSelected(index1);
            bool index2Selected = listBox.GetSelected(index2);

            DoSwapItems(listBox, index1, index2);

            listBox.SetSelected(index1, index2Selected);
            listBox.SetSelected(index2, index1Selected);
            listBox.EndUpdate();
        }

        private static void DoSwapItems(ListBox listBox, int index1, int index2)
        {
            object item1 = listBox.Items[index1];
            object item2 = listBox.Items[index2];
            listBox.Items[index2] = item1;
            listBox.Items[index1] = item2;
        }

        private static bool HasToNeedToMove(int toIndex, ListBox listBox)
        {
            if (!IsValidIndex(toIndex, listBox)) return false;
            // A selected neighbour blocks the move. Otherwise two selected items would swap with
            // each other and the block would not shift.
            if (listBox.GetSelected(toIndex)) return false;
            return true;
        }

        private static bool IsValidIndex(int index, ListBox listBox)
        {
            if (index < 0) return false;
            if (listBox.Items.Count <= index) return false;
            return true;
        }

        private static int[] GetSelectedIndicesCopy(ListBox listBox)
        {
            int[] selectedIndices = new int[listBox.SelectedItems.Count];
            // The copy is needed because SwapItems changes the live SelectedIndices while the loop
            // runs.
            listBox.SelectedIndices.CopyTo(selectedIndices, 0);
            return selectedIndices;
        }

        #endregion

        #region MoveDown

        public static void MoveDownSelectedItems(this ListBox listBox)
        {
            int[] selectedIndices = GetSelectedIndicesCopy(listBox);
            listBox.BeginUpdate();
            // Descending order mirrors MoveUp: the bottom items move first, so each one finds the
            // slot below it already cleared.
            for (int i = selectedIndices.Length - 1; 0 <= i; i--)
            {
                MoveDown(selectedIndices[i], listBox);
            }
            listBox.EndUpdate();
        }

        private static void MoveDown(int fromIndex, ListBox listBox)
        {
            int toIndex = fromIndex + 1;
            if (HasToNeedToMove(toIndex, listBox))
            {
                SwapItems(listBox, fromIndex, toIndex);
            }
        }

        #endregion


        #region Remove

        public static void RemoveSelectedItems(this ListBox listBox)
        {
            // The selected indices are copied first and removed from the last to the first, so
            // each removal leaves the lower indices still pointing at their items.
            int[] selectedIndices = GetSelectedIndicesCopy(listBox);
            for (int i = selectedIndices.Length - 1; 0 <= i; i--)
            {
                listBox.Items.RemoveAt(selectedIndices[i]);
            }
        }

        #endregion

    }
}

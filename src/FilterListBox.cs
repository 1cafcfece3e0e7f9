/*
 * Wraps a filter text box above a list box and fills the list with the items of a caller-supplied
 * source that pass a filter. Each refresh snapshots the source into an array, filters it with the
 * caller's predicate or the default prefix test, sorts it with the caller's or the default
 * comparer, trims it to MaxShowItemsCount and reloads the list box. A refresh runs when the filter
 * text changes and when the source, predicate, sorter or item cap is set. Events from the two
 * inner controls are re-raised with this control as the sender, except Ctrl+A in the text box,
 * which selects its text instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms {
    public partial class FilterListBox : UserControl {
        public FilterListBox() {
            // No refresh runs here, so the list stays empty until the filter text changes or a
            // source, predicate, sorter or cap is assigned.
            InitializeComponent();
        }

        [Browsable(true), Category("Appearance")]
        public int MaxShowItemsCount {
            get { return MaxShowItemsCountStore; }
            // Values of zero or below mean no cap; any set value triggers a refresh.
            set {
                MaxShowItemsCountStore = value;
                UpdateMatchedItems();
            }
        }

        [Browsable(true), Category("Appearance")]
        public string FilterText {
            get { return textBoxFilter.Text; }
            // Assigning the text box text raises its TextChanged, which refreshes the list and
            // raises FilterTextChanged.
            set { textBoxFilter.Text = value; }
        }

        [Browsable(true), Category("Appearance")]
        public Color TextForeColor {
            get { return textBoxFilter.ForeColor; }
            set { SetTextForeColor(value); }
        }

        [Browsable(true), Category("Appearance")]
        public Color TextBackColor {
            get { return textBoxFilter.BackColor; }
            set { SetTextBackColor(value); }
        }

        [Browsable(true), Category("Behavior")]
        public bool HorizontalScrollbar {
            get { return listBoxMatchedItems.HorizontalScrollbar; }
            set { listBoxMatchedItems.HorizontalScrollbar = value; }
        }

        [Browsable(true), Category("Behavior")]
        public int HorizontalExtent {
            get { return listBoxMatchedItems.HorizontalExtent; }
            set { listBoxMatchedItems.HorizontalExtent = value; }
        }

        [Browsable(true), Category("Behavior")]
        public SelectionMode SelectionMode {
            get { return listBoxMatchedItems.SelectionMode; }
            set { listBoxMatchedItems.SelectionMode = value; }
        }

        [Browsable(false)]
        public bool TextBoxFocused {
            get { return textBoxFilter.Focused; }
        }

        [Browsable(false)]
        public bool ListBoxFoucused {
            get { return listBoxMatchedItems.Focused; }
        }

        [Browsable(true), Category("Behavior")]
        public ContextMenuStrip TextBoxContextMenuStrip {
            get { return textBoxFilter.ContextMenuStrip; }
            set { textBoxFilter.ContextMenuStrip = value; }
        }

        [Browsable(true), Category("Behavior")]
        public ContextMenuStrip ListBoxContextMenuStrip {
            get { return listBoxMatchedItems.ContextMenuStrip; }
            set { listBoxMatchedItems.ContextMenuStrip = value; }
        }

        /// <summary>
        /// Hidden from the designer because a delegate cannot be edited there; null falls back to
        /// DefaultIsMatchedItem.
        /// </summary>
        [Browsable(false)]
        public Predicate<object> IsMatchedItem {
            get { return IsMatchedItemStore; }
            set {
                IsMatchedItemStore = value;
                UpdateMatchedItems();
            }
        }

        public IEnumerable GetSource() {
            return SourceStore;
        }

        /// <summary>
        /// The enumerable is kept as given and enumerated again on every refresh, so later changes
        /// to it show only after the next UpdateMatchedItems call.
        /// </summary>
        public void SetSource(IEnumerable value) {
            if (value == null) {
                // A null source is stored as an empty array so FindMatchedItems never enumerates
                // null.
                SourceStore = new object[] { };
            } else {
                SourceStore = value;
            }

            UpdateMatchedItems();
        }

        private IEnumerable SourceStore = new object[] { };

        private void SetTextForeColor(Color value) {
            textBoxFilter.ForeColor = value;
            listBoxMatchedItems.ForeColor = value;
        }

        private void SetTextBackColor(Color value) {
            textBoxFilter.BackColor = value;
            listBoxMatchedItems.BackColor = value;
        }

        /// <summary>
        /// Null in the store means no sorter was set (or it was reset), so the shared default
        /// comparer is returned instead.
        /// </summary>
        public IComparer GetMatchedItemsSorter() {
            if (MatchedItemsSorterStore == null) {
                return DefaultFilterListBoxItemComparer.Instance;
            }

            return MatchedItemsSorterStore;
        }

        /// <summary>
        /// Passing null returns sorting to the default comparer.
        /// </summary>
        public void SetMatchedItemsSorter(IComparer comparer) {
            MatchedItemsSorterStore = comparer;
            UpdateMatchedItems();
        }

        [Browsable(true), Category("Action")]
        public event EventHandler ListBoxClick;

        /// <summary>
        /// Each On method re-raises an inner control event with this control as the sender, so
        /// subscribers never see the inner text box or list box.
        /// </summary>
        protected virtual void OnListBoxClick(EventArgs e) {
            if (ListBoxClick != null) {
                ListBoxClick(this, e);
            }
        }

        [Browsable(true), Category("Action")]
        public event EventHandler ListBoxDoubleClick;

        protected virtual void OnListBoxDoubleClick(EventArgs e) {
            if (ListBoxDoubleClick != null) {
                ListBoxDoubleClick(this, e);
            }
        }

        [Browsable(true), Category("Action")]
        public event MouseEventHandler ListBoxMouseClick;

        protected virtual void OnListBoxMouseClick(MouseEventArgs e) {
            if (ListBoxMouseClick != null) {
                ListBoxMouseClick(this, e);
            }
        }

        [Browsable(true), Category("Action")]
        public event MouseEventHandler ListBoxMouseDoubleClick;

        protected virtual void OnListBoxMouseDoubleClick(MouseEventArgs e) {
            if (ListBoxMouseDoubleClick != null) {
                ListBoxMouseDoubleClick(this, e);
            }
        }

        private void listBoxMatchedItems_Click(object sender, EventArgs e) {
            OnListBoxClick(e);
        }

        private void listBoxMatchedItems_DoubleClick(object sender, EventArgs e) {
            OnListBoxDoubleClick(e);
        }

        private void listBoxMatchedItems_MouseClick(object sender, MouseEventArgs e) {
            OnListBoxMouseClick(e);
        }

        private void listBoxMatchedItems_MouseDoubleClick(object sender, MouseEventArgs e) {
            OnListBoxMouseDoubleClick(e);
        }

        private void textBoxFilter_TextChanged(object sender, EventArgs e) {
            // The list is refreshed before FilterTextChanged is raised, so its handlers already
            // see the matches for the new text.
            UpdateMatchedItems();
            OnFilterTextChanged(e);
        }

        [Browsable(true), Category("Default")]
        public event EventHandler FilterTextChanged;

        protected virtual void OnFilterTextChanged(EventArgs e) {
            if (FilterTextChanged != null) {
                FilterTextChanged(this, e);
            }
        }

        [Browsable(true), Category("Key")]
        public event KeyPressEventHandler TextBoxKeyPress;

        protected virtual void OnTextBoxKeyPress(KeyPressEventArgs e) {
            if (TextBoxKeyPress != null) {
                TextBoxKeyPress(this, e);
            }
        }

        [Browsable(true), Category("Key")]
        public event KeyEventHandler TextBoxKeyDown;

        protected virtual void OnTextBoxKeyDown(KeyEventArgs e) {
            if (TextBoxKeyDown != null) {
                TextBoxKeyDown(this, e);
            }
        }

        [Browsable(true), Category("Key")]
        public event KeyEventHandler TextBoxKeyUp;

        protected virtual void OnTextBoxKeyUp(KeyEventArgs e) {
            if (TextBoxKeyUp != null) {
                TextBoxKeyUp(this, e);
            }
        }

        private void textBoxFilter_KeyDown(object sender, KeyEventArgs e) {
            // KeyData must equal Ctrl+A exactly, so Ctrl+Shift+A does not match. A matched Ctrl+A
            // is not forwarded to TextBoxKeyDown, although its KeyPress and KeyUp still are.
            if (e.KeyData == selectAllKey) {
                textBoxFilter.SelectAll();
            } else {
                OnTextBoxKeyDown(e);
            }
        }

        private void textBoxFilter_KeyPress(object sender, KeyPressEventArgs e) {
            OnTextBoxKeyPress(e);
        }

        private void textBoxFilter_KeyUp(object sender, KeyEventArgs e) {
            OnTextBoxKeyUp(e);
        }

        [Browsable(true), Category("Key")]
        public event KeyPressEventHandler ListBoxKeyPress;

        protected virtual void OnListBoxKeyPress(KeyPressEventArgs e) {
            if (ListBoxKeyPress != null) {
                ListBoxKeyPress(this, e);
            }
        }

        [Browsable(true), Category("Key")]
        public event KeyEventHandler ListBoxKeyDown;

        protected virtual void OnListBoxKeyDown(KeyEventArgs e) {
            if (ListBoxKeyDown != null) {
                ListBoxKeyDown(this, e);
            }
        }

        [Browsable(true), Category("Key")]
        public event KeyEventHandler ListBoxKeyUp;

        protected virtual void OnListBoxKeyUp(KeyEventArgs e) {
            if (ListBoxKeyUp != null) {
                ListBoxKeyUp(this, e);
            }
        }

        private void listBoxMatchedItems_KeyDown(object sender, KeyEventArgs e) {
            OnListBoxKeyDown(e);
        }

        private void listBoxMatchedItems_KeyPress(object sender, KeyPressEventArgs e) {
            OnListBoxKeyPress(e);
        }

        private void listBoxMatchedItems_KeyUp(object sender, KeyEventArgs e) {
            OnListBoxKeyUp(e);
        }

        [Browsable(true), Category("Focus")]
        public event EventHandler TextBoxEnter;

        protected virtual void OnTextBoxEnter(EventArgs e) {
            if (TextBoxEnter != null) {
                TextBoxEnter(this, e);
            }
        }

        [Browsable(true), Category("Focus")]
        public event EventHandler TextBoxLeave;

        protected virtual void OnTextBoxLeave(EventArgs e) {
            if (TextBoxLeave != null) {
                TextBoxLeave(this, e);
            }
        }

        [Browsable(true), Category("Focus")]
        public event EventHandler ListBoxEnter;

        protected virtual void OnListBoxEnter(EventArgs e) {
            if (ListBoxEnter != null) {
                ListBoxEnter(this, e);
            }
        }

        [Browsable(true), Category("Focus")]
        public event EventHandler ListBoxLeave;

        protected virtual void OnListBoxLeave(EventArgs e) {
            if (ListBoxLeave != null) {
                ListBoxLeave(this, e);
            }
        }

        private void textBoxFilter_Enter(object sender, EventArgs e) {
            OnTextBoxEnter(e);
        }

        private void textBoxFilter_Leave(object sender, EventArgs e) {
            OnTextBoxLeave(e);
        }

        private void listBoxMatchedItems_Enter(object sender, EventArgs e) {
            OnListBoxEnter(e);
        }

        private void listBoxMatchedItems_Leave(object sender, EventArgs e) {
            OnListBoxLeave(e);
        }

        [Browsable(true), Category("Behavior")]
        public event EventHandler SelectedIndexChanged;

        protected virtual void OnSelectedIndexChanged(EventArgs e) {
            if (SelectedIndexChanged != null) {
                SelectedIndexChanged(this, e);
            }
        }

        private void listBoxMatchedItems_SelectedIndexChanged(object sender, EventArgs e) {
            OnSelectedIndexChanged(e);
        }

        /// <summary>
        /// Counts what the list box shows, which is after the MaxShowItemsCount cap, not all items
        /// that passed the filter.
        /// </summary>
        public bool HasMatchedItems() {
            return 0 < listBoxMatchedItems.Items.Count;
        }

        public int GetMatchedItemsCount() {
            return listBoxMatchedItems.Items.Count;
        }

        public int GetSelectedItemsCount() {
            return listBoxMatchedItems.SelectedItems.Count;
        }

        /// <summary>
        /// The index refers to the displayed, sorted list, not to the source; ListBox.SetSelected
        /// throws ArgumentOutOfRangeException for an index outside it.
        /// </summary>
        public void SetSelected(int index, bool value) {
            listBoxMatchedItems.SetSelected(index, value);
        }

        public void SelectFirstItem() {
            // The guard keeps an empty list from reaching SetSelected with index 0.
            if (HasMatchedItems()) {
                SetSelected(0, true);
            }
        }

        public bool HasSelectedItems() {
            return 0 < listBoxMatchedItems.SelectedItems.Count;
        }

        public void ClearSelected() {
            listBoxMatchedItems.ClearSelected();
        }

        public bool FocusToTextBox() {
            return textBoxFilter.Focus();
        }

        public bool FocusToListBox() {
            return listBoxMatchedItems.Focus();
        }

        public void ClearFilterText() {
            textBoxFilter.Clear();
        }

        /// <summary>
        /// Returns default(T) when the list is empty; a displayed item that is not a T makes the
        /// cast throw InvalidCastException.
        /// </summary>
        public T GetFirstItem<T>() {
            if (HasMatchedItems()) {
                return (T)listBoxMatchedItems.Items[0];
            }

            return default(T);
        }

        /// <summary>
        /// ToList builds a new list, so later refreshes do not change it; Cast throws when an item
        /// is not a T.
        /// </summary>
        public List<T> GetMatchedItems<T>() {
            return listBoxMatchedItems.Items.Cast<T>().ToList();
        }

        public T GetSelectedItem<T>() {
            // With nothing selected, default(T) is returned instead of casting null.
            if (listBoxMatchedItems.SelectedItem == null) {
                return default(T);
            }

            return (T)listBoxMatchedItems.SelectedItem;
        }

        public List<T> GetSelectedItems<T>() {
            return listBoxMatchedItems.SelectedItems.Cast<T>().ToList();
        }

        [Browsable(true)]
        public event EventHandler<EventArgs> MatchedItemsUpdating;

        protected virtual void OnMatchedItemsUpdating(EventArgs e) {
            if (MatchedItemsUpdating != null) {
                MatchedItemsUpdating(this, e);
            }
        }

        [Browsable(true)]
        public event EventHandler<EventArgs> MatchedItemsUpdated;

        protected virtual void OnMatchedItemsUpdated(EventArgs e) {
            if (MatchedItemsUpdated != null) {
                MatchedItemsUpdated(this, e);
            }
        }

        /// <summary>
        /// Public so callers can refresh after changing the source in place. MatchedItemsUpdating
        /// is raised before the list is cleared and MatchedItemsUpdated after it is reloaded.
        /// </summary>
        public void UpdateMatchedItems() {
            OnMatchedItemsUpdating(EventArgs.Empty);
            DoUpdateMatchedItems();
            OnMatchedItemsUpdated(EventArgs.Empty);
        }

        private void DoUpdateMatchedItems() {
            var matchedItems = FindMatchedItems();
            // Sorting happens before the cap is applied, so the cap keeps the first matches in
            // sorted order. Array.Sort is not stable, so items the comparer treats as equal may
            // come out in any order.
            Array.Sort(matchedItems, GetMatchedItemsSorter());
            UpdateListBoxMatchedItems(matchedItems);
        }

        private void UpdateListBoxMatchedItems(object[] matchedItems) {
            // BeginUpdate and EndUpdate hold back repainting while the items are cleared and
            // re-added. Clearing also drops any selection, so a selection does not survive a
            // refresh.
            listBoxMatchedItems.BeginUpdate();
            listBoxMatchedItems.Items.Clear();
            AddItemsToListBoxMatchedItems(matchedItems);
            listBoxMatchedItems.EndUpdate();
        }

        private void AddItemsToListBoxMatchedItems(object[] matchedItems) {
            // Example: with 5 sorted matches and a cap of 2, only the first two are added; with a
            // cap of 0 or a negative value, all 5 are added.
            if (0 < MaxShowItemsCount) {
                var items = matchedItems.Take(MaxShowItemsCount);
                listBoxMatchedItems.Items.AddRange(items.ToArray());
            } else {
                listBoxMatchedItems.Items.AddRange(matchedItems);
            }
        }

        private object[] FindMatchedItems() {
            object[] matchedItems;

            // The source is copied into an array because Array.FindAll works only on arrays; this
            // is also the single enumeration of the source per refresh.
            var sourceItems = EnumerableToArray(GetSource());

            // A custom predicate also receives null items, while the default predicate rejects
            // them.
            if (IsMatchedItem == null) {
                matchedItems = Array.FindAll(sourceItems, DefaultIsMatchedItem);
            } else {
                matchedItems = Array.FindAll(sourceItems, IsMatchedItem);
            }

            return matchedItems;
        }

        private object[] EnumerableToArray(IEnumerable enumerable) {
            var list = new List<object>();
            foreach (var item in enumerable) {
                list.Add(item);
            }

            return list.ToArray();
        }

        /// <summary>
        /// Protected virtual so a subclass can replace the default test. The test is a
        /// case-sensitive, culture-sensitive prefix match of the item's ToString against the filter
        /// text, so "Apple" matches "App" but not "app".
        /// </summary>
        protected virtual bool DefaultIsMatchedItem(object item) {
            if (item == null) {
                return false;
            }

            return item.ToString().StartsWith(textBoxFilter.Text);
        }

        /// <summary>
        /// Null means DefaultIsMatchedItem is used.
        /// </summary>
        private Predicate<object> IsMatchedItemStore;
        /// <summary>
        /// Starts at 0, which means every match is shown.
        /// </summary>
        private int MaxShowItemsCountStore;
        /// <summary>
        /// Null means DefaultFilterListBoxItemComparer.Instance is used.
        /// </summary>
        private IComparer MatchedItemsSorterStore;
        /// <summary>
        /// Compared with KeyEventArgs.KeyData in textBoxFilter_KeyDown.
        /// </summary>
        private readonly Keys selectAllKey = Keys.A | Keys.Control;
    }
}

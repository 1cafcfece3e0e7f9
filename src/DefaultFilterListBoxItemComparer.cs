using System.Collections;

namespace Velnelia.Windows.Forms {
    /// <summary>
    /// Orders the items of a FilterListBox by their ToString() text, culture-sensitively, in the
    /// same sense as the default filter's StartsWith test.
    /// </summary>
    public class DefaultFilterListBoxItemComparer : IComparer {
        public static readonly DefaultFilterListBoxItemComparer Instance = new DefaultFilterListBoxItemComparer();

        public int Compare(object x, object y) {
            return string.Compare(x == null ? null : x.ToString(), y == null ? null : y.ToString());
        }
    }
}

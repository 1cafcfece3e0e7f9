using System.Xml.Serialization;

namespace Velnelia.Windows.Forms
{
    /// <summary>
    /// Specifies a direction for a search.
    /// </summary>
    public enum SearchDirection
    {
        /// <summary>
        /// Up the direction.
        /// </summary>
        [XmlEnum("Up")]
        Up,

        /// <summary>
        /// Down the direction.
        /// </summary>
        [XmlEnum("Down")]
        Down
    }
}

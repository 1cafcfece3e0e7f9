using System.Xml.Serialization;

namespace Velnelia.Windows.Forms
{
    /// <summary>
    /// Specifies a location of all items in the title.
    /// </summary>
    public enum TitleSectionLocation
    {
        /// <summary>
        /// Left.
        /// </summary>
        [XmlEnum("Left")]
        Left,

        /// <summary>
        /// Top.
        /// </summary>
        [XmlEnum("Top")]
        Top
    }
}

using System.Windows.Forms;

namespace Velnelia.Windows.Forms
{
    /// <summary>
    /// Provides helper methods that test modifier keys in key codes.
    /// </summary>
    public static class KeysHelper
    {
        /// <summary>
        /// The SHIFT key.
        /// </summary>
        /// <param name="keys">Key codes.</param>
        /// <returns>true if the parameter spcifies Keys.Shift; otherwise, false.</returns>
        public static bool ContainsShift(Keys keys)
        {
            // Keys.None never reports Shift, because the Shift bit is not set in it.
            return Contains(keys, Keys.Shift);
        }

        /// <summary>
        /// The CTRL key.
        /// </summary>
        /// <param name="keys">Key codes.</param>
        /// <returns>true if the parameter spcifies Keys.Control; otherwise, false</returns>
        public static bool ContainsControl(Keys keys)
        {
            return Contains(keys, Keys.Control);
        }

        /// <summary>
        /// The ALT key.
        /// </summary>
        /// <param name="keys">Key codes.</param>
        /// <returns>true if the parameter spcifies Keys.Alt; otherwise, false.</returns>
        public static bool ContainsAlt(Keys keys)
        {
            return Contains(keys, Keys.Alt);
        }

        private static bool Contains(Keys keys, Keys modifier)
        {
            // Every bit of the modifier must be set, and other bits in keys are ignored; for
            // example Keys.Control | Keys.Shift | Keys.A contains Shift, while Keys.A alone does
            // not.
            return (modifier & keys) == modifier;
        }
    }
}

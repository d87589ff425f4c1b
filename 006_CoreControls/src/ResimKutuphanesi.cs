/*
 * Hands the forms their command and editor icons as static Bitmap properties. Each property builds
 * a new blank 16x16 image through one shared helper every time it is read. Nothing is loaded from
 * disk and nothing is kept between calls, so the class holds no state and needs no set-up before
 * its first use.
 */
using System.Drawing;

namespace CoreControls
{
    /// <summary>
    /// The form layer's image library (command and editor icons). Its images are not in the
    /// sources: each is a blank 16x16 placeholder.
    /// </summary>
    public static class ResimKutuphanesi
    {
        /// <summary>
        /// Every property goes through this helper, so changing the size or drawing here changes
        /// every icon at once. It creates a Bitmap in the default 32-bit ARGB pixel format.
        /// </summary>
        static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        /// <summary>
        /// Each getter calls Blank on every read and caches nothing, so two reads of the same
        /// property give two separate Bitmap objects. The caller owns each one and may dispose it
        /// without affecting later reads or other callers.
        /// </summary>
        public static Bitmap Bold { get { return Blank(); } }
        public static Bitmap BulList { get { return Blank(); } }
        public static Bitmap Center { get { return Blank(); } }
        public static Bitmap Colors { get { return Blank(); } }
        public static Bitmap Copy { get { return Blank(); } }
        public static Bitmap Cut { get { return Blank(); } }
        public static Bitmap Fullscreen { get { return Blank(); } }
        public static Bitmap Italic { get { return Blank(); } }
        public static Bitmap Left { get { return Blank(); } }
        public static Bitmap Next { get { return Blank(); } }
        public static Bitmap Paste { get { return Blank(); } }
        public static Bitmap PasteAll { get { return Blank(); } }
        public static Bitmap Prior { get { return Blank(); } }
        public static Bitmap RedoRichText { get { return Blank(); } }
        public static Bitmap Right { get { return Blank(); } }
        public static Bitmap Under { get { return Blank(); } }
        public static Bitmap Undo { get { return Blank(); } }
        public static Bitmap UndoRichText { get { return Blank(); } }
        public static Bitmap _new { get { return Blank(); } }
        public static Bitmap app { get { return Blank(); } }
        public static Bitmap apply { get { return Blank(); } }
        public static Bitmap calendar { get { return Blank(); } }
        public static Bitmap cancel { get { return Blank(); } }
        public static Bitmap cikar { get { return Blank(); } }
        public static Bitmap copy_normal { get { return Blank(); } }
        public static Bitmap copyall { get { return Blank(); } }
        public static Bitmap edit { get { return Blank(); } }
        public static Bitmap ekle { get { return Blank(); } }
        public static Bitmap font { get { return Blank(); } }
        public static Bitmap info { get { return Blank(); } }
        public static Bitmap open { get { return Blank(); } }
        public static Bitmap paste_normal { get { return Blank(); } }
        public static Bitmap print { get { return Blank(); } }
        public static Bitmap print_preview { get { return Blank(); } }
        public static Bitmap save { get { return Blank(); } }
        public static Bitmap search { get { return Blank(); } }
        public static Bitmap showAll { get { return Blank(); } }
        public static Bitmap trash { get { return Blank(); } }
    }
}

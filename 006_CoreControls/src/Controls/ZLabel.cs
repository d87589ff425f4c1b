using System.ComponentModel;
using System.Drawing;
using System.Reflection;

namespace CoreControls.Controls
{
    /// <summary>The form layer's label.</summary>
    [DesignTimeVisible(true)]
    public class ZLabel : System.Windows.Forms.Label
    {
        /// <summary>
        /// Mono's Label draws its text with a StringFormat of its own (string_format) that lays out whole lines
        /// only (LineLimit); the font Mono puts in for 8.25 pt needs a line taller than the designers' 13 px,
        /// so nothing was drawn. Without LineLimit the line is drawn and clipped to the label. (Windows has no such field.)
        /// </summary>
        public ZLabel()
        {
            FieldInfo format = typeof(System.Windows.Forms.Label).GetField("string_format", BindingFlags.NonPublic | BindingFlags.Instance);
            if (format != null)
                ((StringFormat)format.GetValue(this)).FormatFlags &= ~StringFormatFlags.LineLimit;
        }
    }
}

/*
 * Extends the WinForms RichTextBox with selection properties that convert between the base
 * selection members (SelectionFont, SelectionBullet, SelectionCharOffset, SelectionAlignment) and
 * small value types or enums. Each getter builds a fresh object from the current selection, so
 * changing a returned object has no effect until it is assigned back. Print draws one character
 * range into a page's margins and returns where the next page should begin.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CoreControls.Controls.RichTextBox
{
    /// <summary>
    /// The rich text editor inside ZRichTextBox: a RichTextBox whose selection can be read and set
    /// as a character style, a list style, a superscript/subscript offset and an alignment, and
    /// which prints its text page by page (Print).
    /// </summary>
    public class ExtendedRichTextBox : System.Windows.Forms.RichTextBox
    {
        public enum RichTextAlign { Left, Right, Center }

        public enum OffsetType { None, Superscript, Subscript }

        public class CharStyle
        {
            public bool Bold { get; set; }
            public bool Italic { get; set; }
            public bool Underline { get; set; }
            public bool Strikeout { get; set; }
            public bool Link { get; set; }
        }

        public class ParaLineSpacing
        {
            public enum LineSpacingStyle { Unknown, Single, OneAndHalf, Double, Exact }

            public LineSpacingStyle SpacingStyle { get; set; }
            public int ExactSpacing { get; set; }
        }

        public class ParaListStyle
        {
            public enum ListType { None, Bullet, Number }

            public enum ListStyle { NumberAndParenthesis, NumberAndPeriod }

            public ListType Type { get; set; }
            public ListStyle Style { get; set; }
            public short BulletCharCode { get; set; }
            public short NumberingStart { get; set; }
        }

        /// <summary>
        /// Line spacing and the space before and after are held only in these fields, and their
        /// getters return the last values set whatever the selection is.
        /// </summary>
        ParaLineSpacing lineSpacing = new ParaLineSpacing();
        int spaceBefore;
        int spaceAfter;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CharStyle SelectionCharStyle
        {
            get
            {
                // SelectionFont is null when the selection spans several fonts, so the control's
                // Font stands in and the style flags come from it.
                Font f = SelectionFont ?? Font;
                return new CharStyle { Bold = f.Bold, Italic = f.Italic, Underline = f.Underline, Strikeout = f.Strikeout };
            }
            set
            {
                if (value == null)
                    return;
                FontStyle style = FontStyle.Regular;
                if (value.Bold) style |= FontStyle.Bold;
                if (value.Italic) style |= FontStyle.Italic;
                if (value.Underline) style |= FontStyle.Underline;
                if (value.Strikeout) style |= FontStyle.Strikeout;
                // Family and size come from the selection font (or Font), and only the style is
                // replaced. For example, Bold and Underline set gives FontStyle.Bold |
                // FontStyle.Underline, and all flags false gives Regular.
                SelectionFont = new Font(SelectionFont ?? Font, style);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Font SelectionFont2
        {
            get { return SelectionFont; }
            set { if (value != null) SelectionFont = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ParaLineSpacing SelectionLineSpacing
        {
            get { return lineSpacing; }
            // A null assignment becomes a new default object, so the getter never returns null.
            set { lineSpacing = value ?? new ParaLineSpacing(); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ParaListStyle SelectionListType
        {
            // Only Bullet or None can come back, because the base control exposes just an on/off
            // bullet state.
            get { return new ParaListStyle { Type = SelectionBullet ? ParaListStyle.ListType.Bullet : ParaListStyle.ListType.None }; }
            // Any type other than None, including Number, turns bullets on, and null turns them
            // off.
            set { SelectionBullet = value != null && value.Type != ParaListStyle.ListType.None; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OffsetType SelectionOffsetType
        {
            // Only the sign of the pixel offset counts: 4 or 2 reads as Superscript, -4 as
            // Subscript and 0 as None.
            get { return SelectionCharOffset > 0 ? OffsetType.Superscript : SelectionCharOffset < 0 ? OffsetType.Subscript : OffsetType.None; }
            set { SelectionCharOffset = value == OffsetType.Superscript ? 4 : value == OffsetType.Subscript ? -4 : 0; }
        }

        [DefaultValue(0)]
        public int SelectionSpaceBefore
        {
            get { return spaceBefore; }
            set { spaceBefore = value; }
        }

        [DefaultValue(0)]
        public int SelectionSpaceAfter
        {
            get { return spaceAfter; }
            set { spaceAfter = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new RichTextAlign SelectionAlignment
        {
            get
            {
                switch (base.SelectionAlignment)
                {
                    case HorizontalAlignment.Center: return RichTextAlign.Center;
                    case HorizontalAlignment.Right: return RichTextAlign.Right;
                    default: return RichTextAlign.Left;
                }
            }
            set
            {
                base.SelectionAlignment = value == RichTextAlign.Center ? HorizontalAlignment.Center
                    : value == RichTextAlign.Right ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
        }

        /// <summary>
        /// Prints the text from charFrom towards charTo into the page's margins and returns the
        /// index of the first character that did not fit (charTo when all fitted).
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            // An empty or reversed range, or a start past the text, prints nothing and returns
            // charTo, which tells a page loop it is finished.
            if (charFrom >= charTo || charFrom >= TextLength)
                return charTo;
            // charTo is clipped to TextLength, so a range that ends past the text prints up to the
            // text's end.
            string text = Text.Substring(charFrom, Math.Min(charTo, TextLength) - charFrom);
            RectangleF area = e.MarginBounds;
            int chars, lines;
            using (StringFormat format = new StringFormat(StringFormat.GenericTypographic))
            {
                format.Trimming = StringTrimming.Word;
                // MeasureString returns in chars how many characters fit in the margin box with
                // word trimming, and only that prefix is drawn.
                e.Graphics.MeasureString(text, Font, area.Size, format, out chars, out lines);
                e.Graphics.DrawString(text.Substring(0, chars), Font, new SolidBrush(ForeColor), area, format);
            }
            // For example, charFrom 100 with 250 characters fitting returns 350. At least one
            // character is always consumed, so a caller printing page by page moves forward even
            // when nothing fits.
            return charFrom + Math.Max(chars, 1);
        }
    }
}

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CoreControls.Controls
{
    /// <summary>
    /// Tab control of the form layer: tab headers drawn in PageColor (ActivePageColor for the
    /// selected one) with PageFont and FontColor; ReadOnly passes on to the controls on its pages.
    /// </summary>
    public class ZTabControl : TabControl, IBaseControl
    {
        Color activePageColor;
        Color pageColor;
        Color fontColor;
        Font pageFont;
        bool readOnly;
        bool zorunlu;

        public ZTabControl()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        [Category("Proce")]
        public Color ActivePageColor
        {
            get { return activePageColor; }
            set { activePageColor = value; Invalidate(); }
        }

        [Category("Proce")]
        public Color PageColor
        {
            get { return pageColor; }
            set { pageColor = value; Invalidate(); }
        }

        [Category("Proce")]
        public Color FontColor
        {
            get { return fontColor; }
            set { fontColor = value; Invalidate(); }
        }

        [Category("Proce")]
        public Font PageFont
        {
            get { return pageFont; }
            set { pageFont = value; Invalidate(); }
        }

        [Category("Proce"), DefaultValue(false)]
        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                foreach (TabPage page in TabPages)
                    foreach (Control c in page.Controls)
                        if (c is IBaseControl)
                            ((IBaseControl)c).ReadOnly = value;
            }
        }

        [Category("Proce"), DefaultValue(false)]
        public bool Zorunlu
        {
            get { return zorunlu; }
            set { zorunlu = value; }
        }

        /// <summary>The bound controls on its pages are bound, as a group box binds its own.</summary>
        public void PrepariedControl()
        {
            foreach (TabPage page in TabPages)
                foreach (Control c in page.Controls)
                    if (c is zBindingControl)
                        ((zBindingControl)c).BindField();
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= TabPages.Count)
                return;
            Color back = e.Index == SelectedIndex ? activePageColor : pageColor;
            if (back.IsEmpty)
                back = SystemColors.Control;
            Color fore = fontColor.IsEmpty ? SystemColors.ControlText : fontColor;
            using (SolidBrush b = new SolidBrush(back))
                e.Graphics.FillRectangle(b, e.Bounds);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, pageFont ?? Font, e.Bounds, fore,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}

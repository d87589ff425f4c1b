/*
 * Wraps an ExtendedRichTextBox with a toolbar that edits the current selection, and exposes its
 * content through Text as either RTF or plain text, depending on FormatliYazi. SelectionChanged
 * mirrors the selection's bold, italic, underline and bullet state onto the toolbar buttons, and
 * the click handlers read that checked state to decide whether to add or remove a style. Printing
 * asks for a printer, builds a PrintDocument and opens it in a preview form. document_PrintPage
 * pages through the text using the shared checkPrint offset. The file menu saves the plain text as
 * UTF-8.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using CoreControls.Forms.ReportViewer;
using System.ComponentModel;

namespace CoreControls.Controls.RichTextBox
{
    [DesignTimeVisible(true)]
    public partial class ZRichTextBox : zBindingControl
    {
        /// <summary>
        /// When true, Text reads and writes RTF markup, the toolbar is shown and the base
        /// background handling is skipped.
        /// </summary>
        bool formatliYazi;
        /// <summary>
        /// Only affects toolbar visibility and the space ReSize reserves for it.
        /// </summary>
        bool showToolBar;

        /// <summary>
        /// Character index where the next printed page starts; it persists between PrintPage calls
        /// and is reset to 0 after the last page so a later print starts from the beginning.
        /// </summary>
        int checkPrint;
        
        public ZRichTextBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks the plain Text, not Rtf, so even in formatted mode a box holding only formatting
        /// and no characters counts as null.
        /// </summary>
        public override bool IsNull()
        {
            return string.IsNullOrEmpty(this.RichTextBoxControl.Text);
        }

        /// <summary>
        /// Leaves a 1-pixel border on every side and, when the toolbar is in use, places the box
        /// below it. Example: at 395x174 with a 26-pixel toolbar the box goes to (1,26) with size
        /// 393x146; without it, (1,1) and 393x172.
        /// </summary>
        protected override void ReSize()
        {
            int x = 1;
            int y = 1;
            int initialWidth = Width;
            int initialHeight = 0;

            // Either flag reserves toolbar space, since both drive the same toolStripControl.
            if (this.formatliYazi || this.showToolBar)
            {
                y = this.toolStripControl.Height;
                initialHeight = this.Height - y;
            }
            else
            {
                initialHeight = this.Height;
            }

            this.RichTextBoxControl.Location = new Point(x, y);
            this.RichTextBoxControl.Size = new Size(initialWidth - 2, initialHeight - 2);
        }

        /// <summary>
        /// Shows a message box, then follows the same steps as toolStripButton2_Click: choose a
        /// printer, build a PrintDocument fed by document_PrintPage, and show the preview.
        /// </summary>
        protected override void OnPrint(PaintEventArgs e)
        {
            MessageBox.Show("OnPrint");

            PrintDialog pd = new PrintDialog();

            pd.AllowCurrentPage = true;
            pd.AllowPrintToFile = false;
            pd.AllowSelection = true; 
            pd.AllowSomePages = true;
            pd.PrintToFile = false;
            pd.ShowHelp = false;
            pd.ShowNetwork = false;

            // Cancelling returns before any PrintDocument is created.
            if (pd.ShowDialog() != DialogResult.OK)
            {
                // Form dialog iptal edildiğinde buraya gelinir
                return;
            }
            

            PrintDocument printDocument = new PrintDocument();
            printDocument.PrintPage += new PrintPageEventHandler(document_PrintPage);
            printDocument.PrinterSettings = pd.PrinterSettings;
            printDocument.DefaultPageSettings = pd.PrinterSettings.DefaultPageSettings;
            // Margins are set after DefaultPageSettings is assigned so they apply to the printer's
            // page settings; Margins are in hundredths of an inch, so this is a 0.01-inch margin
            // on each side.
            printDocument.DefaultPageSettings.Margins = new Margins(1, 1, 1, 1);

            // Show is modeless, so this method returns while the preview is still open and paging
            // through checkPrint.
            ZReportViewerForWindows printPreview = new ZReportViewerForWindows(printDocument);
            printPreview.Show();
        }

        [Category("Fenlaria")]
        [Browsable(true)]
        public bool FormatliYazi {
            get {
                return this.formatliYazi;
            }
            // Switching modes does not convert the existing content; it only changes how Text is
            // read and written from then on, and relays out the box.
            set {
                this.formatliYazi = value;
                this.toolStripControl.Visible = value;
                ReSize();
            }
        }
        
        [Category("Fenlaria")]
        [Browsable(true)]
        public bool ShowToolBar {
            get {
                return this.showToolBar;
            }
            set {
                this.showToolBar = value;
                this.toolStripControl.Visible = value;
                ReSize();
            }
        }
        
        #region zBindingControl
        /// <summary>
        /// The base background handling runs only in plain-text mode.
        /// </summary>
        internal override void SetBackGround()
        {
            if (!this.formatliYazi)
            {
                base.SetBackGround();
            }
        }
        
        /// <summary>
        /// Example: with formatliYazi true the getter returns the RTF string starting with
        /// "{\rtf1"; with it false the same content comes back as plain characters with formatting
        /// dropped.
        /// </summary>
        public override string Text
        {
            get
            {
                if (this.formatliYazi)
                    return this.RichTextBoxControl.Rtf;
                else
                    return this.RichTextBoxControl.Text;
            }
            set
            {
                if (this.formatliYazi)
                    this.RichTextBoxControl.Rtf = value;
                else
                    this.RichTextBoxControl.Text = value;
            }
        }

        /// <summary>
        /// Binding goes through the overridden Text, so the bound value is RTF or plain text
        /// according to the current mode.
        /// </summary>
        protected override string BindPropertyName
        {
            get
            {
                return "Text";
            }
        }

        protected override Control MainControl
        {
            get
            {
                return this.RichTextBoxControl;
            }
        }
        #endregion


        #region Events

        /// <summary>
        /// Re-raises the inner box's TextChanged as this control's own event so subscribers and the
        /// binding see edits made in the inner box.
        /// </summary>
        private void RichTextBoxControl_TextChanged(object sender, EventArgs e)
        {
            this.OnTextChanged(e);
        }

        /// <summary>
        /// Print preview button: shows the printer dialog, and on OK opens a preview whose pages
        /// come from document_PrintPage.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs ee)
        {
            PrintDialog pd = new PrintDialog();

            pd.AllowCurrentPage = true;
            pd.AllowPrintToFile = false;
            pd.AllowSelection = true; 
            pd.AllowSomePages = true;
            pd.PrintToFile = false;
            pd.ShowHelp = false;
            pd.ShowNetwork = false;

            if (pd.ShowDialog() != DialogResult.OK)
            {
                // Form dialog iptal edildiğinde buraya gelinir
                return;
            }

            PrintDocument printDocument = new PrintDocument();
            printDocument.PrintPage += new PrintPageEventHandler(document_PrintPage);
            printDocument.PrinterSettings = pd.PrinterSettings;
            printDocument.DefaultPageSettings = pd.PrinterSettings.DefaultPageSettings;
            printDocument.DefaultPageSettings.Margins = new Margins(1, 1, 1, 1);

            ZReportViewerForWindows printPreview = new ZReportViewerForWindows(printDocument);
            printPreview.Show();
        }

        /// <summary>
        /// Print renders from checkPrint to the end and returns the index of the first character
        /// that did not fit. Example: with 5000 characters, if the first page returns 1800,
        /// HasMorePages is true and the next page starts at 1800; once the return reaches 5000 the
        /// offset goes back to 0.
        /// </summary>
        private void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            checkPrint = this.RichTextBoxControl.Print(checkPrint, this.RichTextBoxControl.TextLength, e);

            // Check for more pages
            if (checkPrint < this.RichTextBoxControl.TextLength)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
                checkPrint = 0;
            }
        }

        /// <summary>
        /// toolBold.Checked mirrors the selection's bold state set in SelectionChanged. When
        /// unchecked, Bold is OR-ed in; when checked, it is XOR-ed out. The other style bits are
        /// kept either way.
        /// </summary>
        private void toolBold_Click(object sender, EventArgs e)
        {
            // SelectionFont is null when the selection spans several fonts, and then the click
            // does nothing.
            if (this.RichTextBoxControl.SelectionFont == null)
                return;
            if (!this.toolBold.Checked)
                this.RichTextBoxControl.SelectionFont = new Font(this.RichTextBoxControl.SelectionFont, RichTextBoxControl.SelectionFont.Style | FontStyle.Bold);
            else
                this.RichTextBoxControl.SelectionFont = new Font(this.RichTextBoxControl.SelectionFont, RichTextBoxControl.SelectionFont.Style ^ FontStyle.Bold);
        }

        /// <summary>
        /// The bullet state is synced before the null check, so the bullet button still updates
        /// when the selection mixes fonts; in that case the style buttons keep their previous
        /// state.
        /// </summary>
        private void RichTextBoxControl_SelectionChanged(object sender, EventArgs e)
        {
            this.toolGrupla.Checked = this.RichTextBoxControl.SelectionBullet;

            if (this.RichTextBoxControl.SelectionFont == null)
                return;

            this.toolAltiniCiz.Checked = this.RichTextBoxControl.SelectionFont.Underline;
            this.toolItalik.Checked = this.RichTextBoxControl.SelectionFont.Italic;
            this.toolBold.Checked = this.RichTextBoxControl.SelectionFont.Bold;
        }

        /// <summary>
        /// Same add-or-remove pattern as toolBold_Click, applied to underline.
        /// </summary>
        private void toolAltiniCiz_Click(object sender, EventArgs e)
        {
            if (this.RichTextBoxControl.SelectionFont == null)
                return;
            if (!this.toolAltiniCiz.Checked)
                this.RichTextBoxControl.SelectionFont = new Font(this.RichTextBoxControl.SelectionFont, RichTextBoxControl.SelectionFont.Style | FontStyle.Underline);
            else
                this.RichTextBoxControl.SelectionFont = new Font(this.RichTextBoxControl.SelectionFont, RichTextBoxControl.SelectionFont.Style ^ FontStyle.Underline);
        }

        /// <summary>
        /// Same add-or-remove pattern as toolBold_Click, applied to italic.
        /// </summary>
        private void toolItalik_Click(object sender, EventArgs e)
        {
            if (this.RichTextBoxControl.SelectionFont == null)
                return;
            if (!this.toolItalik.Checked)
                this.RichTextBoxControl.SelectionFont = new Font(this.RichTextBoxControl.SelectionFont, RichTextBoxControl.SelectionFont.Style | FontStyle.Italic);
            else
                this.RichTextBoxControl.SelectionFont = new Font(this.RichTextBoxControl.SelectionFont, RichTextBoxControl.SelectionFont.Style ^ FontStyle.Italic);
        }

        /// <summary>
        /// Alignment applies to every paragraph touched by the selection.
        /// </summary>
        private void toolSolaYasla_Click(object sender, EventArgs e)
        {
            this.RichTextBoxControl.SelectionAlignment = ExtendedRichTextBox.RichTextAlign.Left;
        }

        private void toolOrtala_Click(object sender, EventArgs e)
        {
            this.RichTextBoxControl.SelectionAlignment = ExtendedRichTextBox.RichTextAlign.Center;
        }

        private void toolSagaYasla_Click(object sender, EventArgs e)
        {
            this.RichTextBoxControl.SelectionAlignment = ExtendedRichTextBox.RichTextAlign.Right;
        }

        private void toolKes_Click(object sender, EventArgs e)
        {
            this.RichTextBoxControl.Cut();
        }

        /// <summary>
        /// Read-only mode disables the inner box rather than only blocking edits, so it also cannot
        /// take focus or a selection.
        /// </summary>
        public override bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            set
            {
                base.ReadOnly = value;
                this.RichTextBoxControl.Enabled = !value;
            }
        }

        private void toolKopyala_Click(object sender, EventArgs e)
        {
            this.RichTextBoxControl.Copy();
        }

        private void toolYapistir_Click(object sender, EventArgs e)
        {
            this.RichTextBoxControl.Paste();
        }

        private void toolGeriAl_Click(object sender, EventArgs e)
        {
            this.RichTextBoxControl.Undo();
        }

        private void toolIleriAl_Click(object sender, EventArgs e)
        {
            this.RichTextBoxControl.Redo();
        }

        /// <summary>
        /// Turns bullets off when the button is checked and on when it is unchecked, relying on
        /// SelectionChanged to keep the button in step with the selection.
        /// </summary>
        private void toolGrupla_Click(object sender, EventArgs e)
        {
            this.RichTextBoxControl.SelectionBullet = !this.toolGrupla.Checked;
        }
        
        /// <summary>
        /// The dialog starts from the selection's font and colour. Apply lets the user try a font
        /// without closing the dialog, and the handler is detached before the dialog is disposed.
        /// </summary>
        private void toolFont_Click(object sender, EventArgs e)
        {
            using (FontDialog fontDialog = new FontDialog())
            {
                fontDialog.Color = this.RichTextBoxControl.SelectionColor;
                fontDialog.Font = this.RichTextBoxControl.SelectionFont;
                fontDialog.ShowColor = true;
                fontDialog.ShowEffects = true;
                fontDialog.ShowApply = true;

                fontDialog.Apply += new EventHandler(fontDialog_Apply);
                if (fontDialog.ShowDialog() == DialogResult.OK)
                {
                    this.FontUygula(fontDialog);
                }
                fontDialog.Apply -= new EventHandler(fontDialog_Apply);
            }
        }

        /// <summary>
        /// Shared by the OK path and the Apply event, so both set font and colour the same way.
        /// </summary>
        private void FontUygula(FontDialog fontDialog)
        {
                this.RichTextBoxControl.SelectionFont = fontDialog.Font;
                this.RichTextBoxControl.SelectionColor = fontDialog.Color;
        }
        
        private void fontDialog_Apply(object sender, EventArgs e)
        {
            FontUygula((FontDialog)sender);
        }

        /// <summary>
        /// Sets the selection's background colour, starting the dialog from the current one.
        /// </summary>
        private void toolYaziRengi_Click(object sender, EventArgs e)
        {
            using (ColorDialog colorDialog = new ColorDialog())
            {
                colorDialog.AllowFullOpen = true;
                colorDialog.AnyColor = true;
                colorDialog.FullOpen = true;
                colorDialog.Color = this.RichTextBoxControl.SelectionBackColor;

                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    this.RichTextBoxControl.SelectionBackColor = colorDialog.Color;
                }
            }
        }

        /// <summary>
        /// Passes Text, which is RTF or plain text per mode, together with the mode flag; on OK the
        /// result goes back through Text, so the same mode interprets it.
        /// </summary>
        private void toolTamEkran_Click(object sender, EventArgs e)
        {
            using (TamBoyRichText txtForm = new TamBoyRichText(this.Text, this.FormatliYazi))
            {
                if (txtForm.ShowDialog() == DialogResult.OK)
                {
                    this.Text = txtForm.text;
                }
            }
        }

        /// <summary>
        /// SaveFile with only a path writes the content as RTF, whichever extension is chosen.
        /// </summary>
        private void toolStripButtonSaveToFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveFileDialog1 = new SaveFileDialog();

            SaveFileDialog1.Filter = "Xml Dosyaları|*.Xml;" +
                "Txt Dosyaları|*.Txt;" +
                "Word Dosyaları|*.Doc;" +
                "Rtf Dosyaları|*.Rtf;" +
                "Tüm Dosyalar|*.*;";

            if (SaveFileDialog1.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            RichTextBoxControl.SaveFile(SaveFileDialog1.FileName);
        }

        /// <summary>
        /// LoadFile with only a path expects RTF and throws ArgumentException for other content;
        /// that case is retried as plain text.
        /// </summary>
        private void toolStripButtonFileOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.Multiselect = false;
            OpenFileDialog1.Filter = "Tüm Dosyalar|*.*;";

            if (OpenFileDialog1.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            try
            {
                RichTextBoxControl.LoadFile(OpenFileDialog1.FileName);
            }
            catch (ArgumentException)
            {
                RichTextBoxControl.LoadFile(OpenFileDialog1.FileName, RichTextBoxStreamType.PlainText);
            }
        }

        /// <summary>
        /// Writes only the plain Text as UTF-8 with no byte order mark. FileMode.Create overwrites
        /// any existing file with that name.
        /// </summary>
        private void toolStripMenuItemFormatsizKaydet_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveFileDialog1 = new SaveFileDialog();

            SaveFileDialog1.Filter = "Xml Dosyaları|*.Xml;" +
                "Txt Dosyaları|*.Txt;" +
                "Word Dosyaları|*.Doc;" +
                "Rtf Dosyaları|*.Rtf;" +
                "Tüm Dosyalar|*.*;";

            if (SaveFileDialog1.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            FileStream z = new FileStream(SaveFileDialog1.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
            z.Write(Encoding.UTF8.GetBytes(this.RichTextBoxControl.Text), 0, Encoding.UTF8.GetBytes(this.RichTextBoxControl.Text).Length);
            z.Close();
        }
        #endregion
    }
}

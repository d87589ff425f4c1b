namespace CoreControls.Controls.RichTextBox
{
    partial class ZRichTextBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            ExtendedRichTextBox.CharStyle charStyle1 = new ExtendedRichTextBox.CharStyle();
            ExtendedRichTextBox.ParaLineSpacing paraLineSpacing1 = new ExtendedRichTextBox.ParaLineSpacing();
            ExtendedRichTextBox.ParaListStyle paraListStyle1 = new ExtendedRichTextBox.ParaListStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZRichTextBox));
            this.RichTextBoxControl = new ExtendedRichTextBox();
            this.toolStripControl = new System.Windows.Forms.ToolStrip();
            this.toolTamEkran = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolBold = new System.Windows.Forms.ToolStripButton();
            this.toolAltiniCiz = new System.Windows.Forms.ToolStripButton();
            this.toolItalik = new System.Windows.Forms.ToolStripButton();
            this.toolGrupla = new System.Windows.Forms.ToolStripButton();
            this.toolKopyala = new System.Windows.Forms.ToolStripButton();
            this.toolKes = new System.Windows.Forms.ToolStripButton();
            this.toolYapistir = new System.Windows.Forms.ToolStripButton();
            this.toolSolaYasla = new System.Windows.Forms.ToolStripButton();
            this.toolOrtala = new System.Windows.Forms.ToolStripButton();
            this.toolSagaYasla = new System.Windows.Forms.ToolStripButton();
            this.toolYaziRengi = new System.Windows.Forms.ToolStripButton();
            this.toolFont = new System.Windows.Forms.ToolStripButton();
            this.toolGeriAl = new System.Windows.Forms.ToolStripButton();
            this.toolIleriAl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitButtondosyaIslemleri = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFormatsizKaydet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFormatsizAc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // RichTextBoxControl
            // 
            this.RichTextBoxControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RichTextBoxControl.Location = new System.Drawing.Point(3, 28);
            this.RichTextBoxControl.Name = "RichTextBoxControl";
            charStyle1.Bold = false;
            charStyle1.Italic = false;
            charStyle1.Link = false;
            charStyle1.Strikeout = false;
            charStyle1.Underline = false;
            this.RichTextBoxControl.SelectionCharStyle = charStyle1;
            this.RichTextBoxControl.SelectionFont2 = new System.Drawing.Font("Microsoft Sans Serif", 2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Inch);
            paraLineSpacing1.ExactSpacing = 0;
            paraLineSpacing1.SpacingStyle = ExtendedRichTextBox.ParaLineSpacing.LineSpacingStyle.Unknown;
            this.RichTextBoxControl.SelectionLineSpacing = paraLineSpacing1;
            paraListStyle1.BulletCharCode = 0;
            paraListStyle1.NumberingStart = 0;
            paraListStyle1.Style = ExtendedRichTextBox.ParaListStyle.ListStyle.NumberAndParenthesis;
            paraListStyle1.Type = ExtendedRichTextBox.ParaListStyle.ListType.None;
            this.RichTextBoxControl.SelectionListType = paraListStyle1;
            this.RichTextBoxControl.SelectionOffsetType = ExtendedRichTextBox.OffsetType.None;
            this.RichTextBoxControl.SelectionSpaceAfter = 0;
            this.RichTextBoxControl.SelectionSpaceBefore = 0;
            this.RichTextBoxControl.Size = new System.Drawing.Size(389, 143);
            this.RichTextBoxControl.TabIndex = 0;
            this.RichTextBoxControl.Text = "";
            this.RichTextBoxControl.SelectionChanged += new System.EventHandler(this.RichTextBoxControl_SelectionChanged);
            this.RichTextBoxControl.TextChanged += new System.EventHandler(this.RichTextBoxControl_TextChanged);
            // 
            // toolStripControl
            // 
            this.toolStripControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolTamEkran,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolBold,
            this.toolAltiniCiz,
            this.toolItalik,
            this.toolGrupla,
            this.toolKopyala,
            this.toolKes,
            this.toolYapistir,
            this.toolSolaYasla,
            this.toolOrtala,
            this.toolSagaYasla,
            this.toolYaziRengi,
            this.toolFont,
            this.toolGeriAl,
            this.toolIleriAl,
            this.toolStripSplitButtondosyaIslemleri});
            this.toolStripControl.Location = new System.Drawing.Point(0, 0);
            this.toolStripControl.Name = "toolStripControl";
            this.toolStripControl.Size = new System.Drawing.Size(395, 26);
            this.toolStripControl.TabIndex = 1;
            this.toolStripControl.Text = "toolStrip1";
            // 
            // toolTamEkran
            // 
            this.toolTamEkran.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolTamEkran.Image = ResimKutuphanesi.Fullscreen;
            this.toolTamEkran.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolTamEkran.Name = "toolTamEkran";
            this.toolTamEkran.Size = new System.Drawing.Size(23, 23);
            this.toolTamEkran.Text = "Tam Ekran";
            this.toolTamEkran.Click += new System.EventHandler(this.toolTamEkran_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ResimKutuphanesi.print;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 23);
            this.toolStripButton1.Text = "Yazdır";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ResimKutuphanesi.print_preview;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 23);
            this.toolStripButton2.Text = "Baskı Ön İzleme";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolBold
            // 
            this.toolBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBold.Image = ResimKutuphanesi.Bold;
            this.toolBold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBold.Name = "toolBold";
            this.toolBold.Size = new System.Drawing.Size(24, 23);
            this.toolBold.Text = "Bold";
            this.toolBold.Click += new System.EventHandler(this.toolBold_Click);
            // 
            // toolAltiniCiz
            // 
            this.toolAltiniCiz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolAltiniCiz.Image = ResimKutuphanesi.Under;
            this.toolAltiniCiz.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolAltiniCiz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAltiniCiz.Name = "toolAltiniCiz";
            this.toolAltiniCiz.Size = new System.Drawing.Size(24, 23);
            this.toolAltiniCiz.Text = "Altını Çiz";
            this.toolAltiniCiz.Click += new System.EventHandler(this.toolAltiniCiz_Click);
            // 
            // toolItalik
            // 
            this.toolItalik.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolItalik.Image = ResimKutuphanesi.Italic;
            this.toolItalik.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolItalik.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolItalik.Name = "toolItalik";
            this.toolItalik.Size = new System.Drawing.Size(24, 23);
            this.toolItalik.Text = "İtalik";
            this.toolItalik.Click += new System.EventHandler(this.toolItalik_Click);
            // 
            // toolGrupla
            // 
            this.toolGrupla.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolGrupla.Image = ResimKutuphanesi.BulList;
            this.toolGrupla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolGrupla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolGrupla.Name = "toolGrupla";
            this.toolGrupla.Size = new System.Drawing.Size(24, 23);
            this.toolGrupla.Text = "Grupla";
            this.toolGrupla.Click += new System.EventHandler(this.toolGrupla_Click);
            // 
            // toolKopyala
            // 
            this.toolKopyala.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolKopyala.Image = ResimKutuphanesi.Copy;
            this.toolKopyala.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolKopyala.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolKopyala.Name = "toolKopyala";
            this.toolKopyala.Size = new System.Drawing.Size(24, 23);
            this.toolKopyala.Text = "toolStripButton5";
            this.toolKopyala.ToolTipText = "Kopyala";
            this.toolKopyala.Click += new System.EventHandler(this.toolKopyala_Click);
            // 
            // toolKes
            // 
            this.toolKes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolKes.Image = ResimKutuphanesi.Cut;
            this.toolKes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolKes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolKes.Name = "toolKes";
            this.toolKes.Size = new System.Drawing.Size(24, 23);
            this.toolKes.Text = "Kes";
            this.toolKes.ToolTipText = "Kes";
            this.toolKes.Click += new System.EventHandler(this.toolKes_Click);
            // 
            // toolYapistir
            // 
            this.toolYapistir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolYapistir.Image = ResimKutuphanesi.Paste;
            this.toolYapistir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolYapistir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolYapistir.Name = "toolYapistir";
            this.toolYapistir.Size = new System.Drawing.Size(24, 23);
            this.toolYapistir.Text = "Yapıştır";
            this.toolYapistir.Click += new System.EventHandler(this.toolYapistir_Click);
            // 
            // toolSolaYasla
            // 
            this.toolSolaYasla.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolSolaYasla.Image = ResimKutuphanesi.Left;
            this.toolSolaYasla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSolaYasla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSolaYasla.Name = "toolSolaYasla";
            this.toolSolaYasla.Size = new System.Drawing.Size(24, 23);
            this.toolSolaYasla.Text = "Sola Yasla";
            this.toolSolaYasla.Click += new System.EventHandler(this.toolSolaYasla_Click);
            // 
            // toolOrtala
            // 
            this.toolOrtala.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolOrtala.Image = ResimKutuphanesi.Center;
            this.toolOrtala.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolOrtala.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolOrtala.Name = "toolOrtala";
            this.toolOrtala.Size = new System.Drawing.Size(24, 23);
            this.toolOrtala.Text = "Ortala";
            this.toolOrtala.Click += new System.EventHandler(this.toolOrtala_Click);
            // 
            // toolSagaYasla
            // 
            this.toolSagaYasla.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolSagaYasla.Image = ResimKutuphanesi.Right;
            this.toolSagaYasla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolSagaYasla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSagaYasla.Name = "toolSagaYasla";
            this.toolSagaYasla.Size = new System.Drawing.Size(24, 23);
            this.toolSagaYasla.Text = "Sağa Yasla";
            this.toolSagaYasla.Click += new System.EventHandler(this.toolSagaYasla_Click);
            // 
            // toolYaziRengi
            // 
            this.toolYaziRengi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolYaziRengi.Image = ResimKutuphanesi.Colors;
            this.toolYaziRengi.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolYaziRengi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolYaziRengi.Name = "toolYaziRengi";
            this.toolYaziRengi.Size = new System.Drawing.Size(23, 23);
            this.toolYaziRengi.Text = "Zemin Rengi";
            this.toolYaziRengi.Click += new System.EventHandler(this.toolYaziRengi_Click);
            // 
            // toolFont
            // 
            this.toolFont.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolFont.Image = ResimKutuphanesi.font;
            this.toolFont.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolFont.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolFont.Name = "toolFont";
            this.toolFont.Size = new System.Drawing.Size(23, 23);
            this.toolFont.Text = "Font";
            this.toolFont.Click += new System.EventHandler(this.toolFont_Click);
            // 
            // toolGeriAl
            // 
            this.toolGeriAl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolGeriAl.Image = ResimKutuphanesi.UndoRichText;
            this.toolGeriAl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolGeriAl.Name = "toolGeriAl";
            this.toolGeriAl.Size = new System.Drawing.Size(23, 20);
            this.toolGeriAl.Text = "Geri Al";
            this.toolGeriAl.Click += new System.EventHandler(this.toolGeriAl_Click);
            // 
            // toolIleriAl
            // 
            this.toolIleriAl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolIleriAl.Image = ResimKutuphanesi.RedoRichText;
            this.toolIleriAl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolIleriAl.Name = "toolIleriAl";
            this.toolIleriAl.Size = new System.Drawing.Size(23, 20);
            this.toolIleriAl.Text = "İleri Al";
            this.toolIleriAl.Click += new System.EventHandler(this.toolIleriAl_Click);
            // 
            // toolStripSplitButtondosyaIslemleri
            // 
            this.toolStripSplitButtondosyaIslemleri.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButtondosyaIslemleri.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem4});
            this.toolStripSplitButtondosyaIslemleri.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButtondosyaIslemleri.Image")));
            this.toolStripSplitButtondosyaIslemleri.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButtondosyaIslemleri.Name = "toolStripSplitButtondosyaIslemleri";
            this.toolStripSplitButtondosyaIslemleri.Size = new System.Drawing.Size(95, 17);
            this.toolStripSplitButtondosyaIslemleri.Text = "Dosya İşlemleri";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem1.Text = "Formatlı";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ResimKutuphanesi.save;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItem2.Text = "Dosyaya Kaydet";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = ResimKutuphanesi.open;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItem3.Text = "Dosyadan Aç";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFormatsizKaydet,
            this.toolStripMenuItemFormatsizAc});
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem4.Text = "Formatsız";
            // 
            // toolStripMenuItemFormatsizKaydet
            // 
            this.toolStripMenuItemFormatsizKaydet.Image = ResimKutuphanesi.save;
            this.toolStripMenuItemFormatsizKaydet.Name = "toolStripMenuItemFormatsizKaydet";
            this.toolStripMenuItemFormatsizKaydet.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItemFormatsizKaydet.Text = "Dosyaya Kaydet";
            this.toolStripMenuItemFormatsizKaydet.Click += new System.EventHandler(this.toolStripMenuItemFormatsizKaydet_Click);
            // 
            // toolStripMenuItemFormatsizAc
            // 
            this.toolStripMenuItemFormatsizAc.Image = ResimKutuphanesi.open;
            this.toolStripMenuItemFormatsizAc.Name = "toolStripMenuItemFormatsizAc";
            this.toolStripMenuItemFormatsizAc.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItemFormatsizAc.Text = "Dosyadan Aç";
            // 
            // ZRichTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.toolStripControl);
            this.Controls.Add(this.RichTextBoxControl);
            this.Name = "ZRichTextBox";
            this.Size = new System.Drawing.Size(395, 174);
            this.toolStripControl.ResumeLayout(false);
            this.toolStripControl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripControl;
        public ExtendedRichTextBox RichTextBoxControl;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolBold;
        private System.Windows.Forms.ToolStripButton toolGrupla;
        private System.Windows.Forms.ToolStripButton toolKopyala;
        private System.Windows.Forms.ToolStripButton toolOrtala;
        private System.Windows.Forms.ToolStripButton toolKes;
        private System.Windows.Forms.ToolStripButton toolItalik;
        private System.Windows.Forms.ToolStripButton toolSolaYasla;
        private System.Windows.Forms.ToolStripButton toolYapistir;
        private System.Windows.Forms.ToolStripButton toolSagaYasla;
        private System.Windows.Forms.ToolStripButton toolYaziRengi;
        private System.Windows.Forms.ToolStripButton toolFont;
        private System.Windows.Forms.ToolStripButton toolAltiniCiz;
        private System.Windows.Forms.ToolStripButton toolGeriAl;
        private System.Windows.Forms.ToolStripButton toolIleriAl;
        private System.Windows.Forms.ToolStripButton toolTamEkran;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButtondosyaIslemleri;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFormatsizKaydet;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFormatsizAc;
    }
}

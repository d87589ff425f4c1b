namespace ZaltaRio.Forms.Muhasebe.Tanimlama.Kasa
{
    public partial class KasaExtreViewForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.zReportViewerBankaHareketleri = new CoreControls.Controls.AnotherControls.ZReportViewer();
            this.zButton1 = new CoreControls.Controls.ZButton();
            this.zCommandGoster = new CoreControls.Controls.Comm.ZCommand();
            this.zDateTimeGroupBoxHareketTarihi = new CoreControls.Controls.ZDateTimeGroupBox();
            this.zCommandKapat = new CoreControls.Controls.Comm.ZCommand();
            this.zCheckBox1 = new CoreControls.Controls.ZCheckBox();
            this.SuspendLayout();
            // 
            // zKomutlarGenel
            // 
            this.zKomutlarGenel.Komutlar.Add(this.zCommandGoster);
            this.zKomutlarGenel.Komutlar.Add(this.zCommandKapat);
            // 
            // zReportViewerBankaHareketleri
            // 
            this.zReportViewerBankaHareketleri.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.zReportViewerBankaHareketleri.Location = new System.Drawing.Point(0, 110);
            this.zReportViewerBankaHareketleri.Name = "zReportViewerBankaHareketleri";
            this.zReportViewerBankaHareketleri.Size = new System.Drawing.Size(1016, 631);
            this.zReportViewerBankaHareketleri.TabIndex = 8;
            // 
            // zButton1
            // 
            this.zButton1.Command = this.zCommandGoster;
            this.zButton1.Location = new System.Drawing.Point(246, 10);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(73, 94);
            this.zButton1.TabIndex = 7;
            // 
            // zCommandGoster
            // 
            this.zCommandGoster.IconImage = ZaltaRio.Properties.Resources.search;
            this.zCommandGoster.Name = "zCommandGoster";
            this.zCommandGoster.ParentForm = this;
            this.zCommandGoster.ShowSplash = true;
            this.zCommandGoster.Tag = null;
            this.zCommandGoster.Text = "Göster";
            // 
            // zDateTimeGroupBoxHareketTarihi
            // 
            this.zDateTimeGroupBoxHareketTarihi.Baslik = "Hareket Tarihi";
            this.zDateTimeGroupBoxHareketTarihi.Kapali = false;
            this.zDateTimeGroupBoxHareketTarihi.Location = new System.Drawing.Point(13, 10);
            this.zDateTimeGroupBoxHareketTarihi.Name = "zDateTimeGroupBoxHareketTarihi";
            this.zDateTimeGroupBoxHareketTarihi.Size = new System.Drawing.Size(212, 94);
            this.zDateTimeGroupBoxHareketTarihi.TabIndex = 6;
            this.zDateTimeGroupBoxHareketTarihi.TarihFormati = CoreControls.Controls.DateTimeFormat.BasTarihSonTarih;
            // 
            // zCommandKapat
            // 
            this.zCommandKapat.IconImage = ZaltaRio.Properties.Resources.cancel;
            this.zCommandKapat.Name = "zCommandKapat";
            this.zCommandKapat.ParentForm = this;
            this.zCommandKapat.Tag = null;
            this.zCommandKapat.Text = "Kapat";
            // 
            // zCheckBox1
            // 
            this.zCheckBox1.Checked = true;
            this.zCheckBox1.LabelText = "Diğer Formatta Çıktı Al";
            this.zCheckBox1.Location = new System.Drawing.Point(358, 12);
            this.zCheckBox1.Name = "zCheckBox1";
            this.zCheckBox1.Size = new System.Drawing.Size(133, 20);
            this.zCheckBox1.TabIndex = 9;
            // 
            // KasaExtreViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 741);
            this.Controls.Add(this.zCheckBox1);
            this.Controls.Add(this.zReportViewerBankaHareketleri);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zDateTimeGroupBoxHareketTarihi);
            this.Name = "KasaExtreViewForm";
            this.Text = "Kasa Extre Dökümü";
            this.ResumeLayout(false);

        }


        private CoreControls.Controls.Comm.ZCommand zCommandGoster;
        private CoreControls.Controls.AnotherControls.ZReportViewer zReportViewerBankaHareketleri;
        private CoreControls.Controls.ZButton zButton1;
        private CoreControls.Controls.ZDateTimeGroupBox zDateTimeGroupBoxHareketTarihi;
        private CoreControls.Controls.Comm.ZCommand zCommandKapat;
        private CoreControls.Controls.ZCheckBox zCheckBox1;

        #endregion
    }
}

/*
 * Shows the ledger lines of one chosen account, lets the user print them, and can build them into
 * a PDF and send it by e-mail. The search command reads the account from the picker and the
 * optional date bounds from the date box, runs one SQL query, adds a running balance to each row,
 * and binds the rows to the grid. The print command passes the grid's data source to a report
 * viewer. The send button loads the PDF font, then GetTable writes the PDF section by section and
 * mails it. The row list, the font and three running-total fields are shared between the search
 * and the PDF methods.
 */
using System;
using System.Net;
 
using System.Windows.Forms;
using NordeZa.Entity.Muhasebe.Raporlama;
using Core.Model;
using Core.Model.Db;
using Core.Model.Exceptions;
using CoreControls.Controls;
using CoreControls.Controls.Comm;
using CoreControls.Controls.Grid;
using CoreControls.Forms;
using CoreControls.Forms.ReportViewer;
using NordeZa.Entity.Muhasebe;
using static NordeZa.Entity.Bellek;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.IO;
using WinForms = System.Windows.Forms;
using System.Net.Mail;

namespace ZaltaRio.Forms.Muhasebe.Raporlar
{
    public partial class MuavinDokumRaporForm : BaseForm
    {
        public MuavinDokumRaporForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When this is set before AfterInitialize runs, the account is preselected in the picker;
        /// a null value leaves the picker empty.
        /// </summary>
        public HesapPlani hesapPlani;

      

        /// <summary>
        /// Command handlers are attached only here, after base initialization, so both commands do
        /// nothing until this has run; running it twice would attach each handler twice and make
        /// each search or print run twice.
        /// </summary>
        public override void AfterInitialize()
        {
            base.AfterInitialize();
            if (hesapPlani != null)
            {
                zSelectedTextBox1.Text = hesapPlani.KisaAciklama;
                zSelectedTextBox1.SelectedValue = hesapPlani;
            }
            zCommandAra.Execute += new EventHandler(zCommandAra_Execute);
            zCommandYazdir.Execute += new EventHandler(zCommandYazdir_Execute);
        }

        /// <summary>
        /// Opens Muavin.rdlc from the configured report folder, bound to the grid's current binding
        /// source, so it prints whatever the last search put in the grid.
        /// </summary>
        void zCommandYazdir_Execute(object sender, EventArgs e)
        {
            ZReportViewer zReportViewer = new ZReportViewer();
            zReportViewer.SetReportParameters(NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "Muavin.rdlc", new BindingSource[] { zListGrid1.DataSource }, new string[] { "NordeZa_Entity_Muhasebe_Raporlama_RaporYevmiye" });
              zReportViewer.ShowDialog(); 
        }


        /// <summary>
        /// Holds the rows of the last search; each search replaces it rather than appending, and
        /// GetValueTable reads it for the PDF.
        /// </summary>
        private EntityList<RaporYevmiye> list = new EntityList<RaporYevmiye>();
         void zCommandAra_Execute(object sender, EventArgs e)
        {
            if (zSelectedTextBox1.SelectedValue == null || ((HesapPlani)zSelectedTextBox1.SelectedValue).IsNull)
            {
                throw new NullException("Hesap Seçmelisiniz.");
            }

            // Extra conditions that are appended to the WHERE clause; they hold only fixed text,
            // and the values go in as parameters.
            string esKriter = "";
            DataParameterCollection oParams = new DataParameterCollection();
            oParams = new DataParameterCollection("pHesapPlaniID", ((HesapPlani)zSelectedTextBox1.SelectedValue).ID);
          
            // A bound equal to DateTime.MinValue counts as unset, and both bounds are inclusive;
            // for example, with only Tarih2 set, the query gets just " and f.Tarih <= @pTarih2 ".
            if (zDateTimeGroupBox1.Tarih1 > DateTime.MinValue)
            {
                esKriter += " and f.Tarih >= @pTarih1 ";
                oParams.Add("pTarih1", zDateTimeGroupBox1.Tarih1);
            }
            if (zDateTimeGroupBox1.Tarih2 > DateTime.MinValue)
            {
                esKriter += " and f.Tarih <= @pTarih2 ";
                oParams.Add("pTarih2", zDateTimeGroupBox1.Tarih2);
            }
          
            // Joins voucher headers, voucher lines and the account plan, and keeps only lines of
            // the chosen account; "Order by 1" sorts by the first selected column, Tarih, and the
            // running balance below relies on that date order.
            string sSql = @"Select f.Tarih,f.FisTipi,f.SiraNo,fi.Aciklama,fi.BorcTutari,fi.AlacakTutari,hp.Kodu +' - '+ hp.Adi as HesapAdi
                                from 
                            MuhasebeFisi2008 f (NoLock)
                            inner join MuhasebeFisiSatiri2008 fi (NoLock) on f.ID = fi.MuhasebeFisi_ID
                            inner join HesapPlani2008 hp (NoLock) on hp.ID = fi.HesapPlani_ID 
                            where 
                            fi.HesapPlani_ID = @pHesapPlaniID" + esKriter + " Order by 1";

            list = Service.RunCustomQuery<RaporYevmiye>(sSql, oParams);
            // Cumulative balance in row order: rows whose BakiyeTutari is 100, -30 and 50 get
            // TotaBakiye 100, 70 and 120, which the grid's BAKİYE column shows.
            decimal totBakiye = 0;
            foreach (RaporYevmiye raporYevmiye in list)
            {
                totBakiye += raporYevmiye.BakiyeTutari;
                raporYevmiye.TotaBakiye = totBakiye;
            }
            // After this binding, the grid's DataSource is what the print command hands to the
            // report.
            zListGrid1.SetBingingList(list);

        }

         /// <summary>
         /// Point size of the body text drawn with _bFont in every PDF table.
         /// </summary>
         private int _normalFontSize = 7;

         /// <summary>
         /// Set only in btnGonder_Click, before GetTable runs; every PDF section builds its body
         /// font from it.
         /// </summary>
         private BaseFont _bFont;

         private Phrase _emptyString;
         /// <summary>
         /// Running totals across the PDF rows: GetTable sets them to zero, GetValueTable adds to
         /// them row by row, and SonucYazdir prints their final values.
         /// </summary>
         private double borc_toplam;
         private double alacak_toplam;
         private double toplam;

        /// <summary>
        /// Loads the font file named in settings with IDENTITY_H encoding and embeds it, so Unicode
        /// text such as Turkish letters can be drawn, and then builds and mails the PDF.
        /// </summary>
        private void btnGonder_Click(object sender, EventArgs e)
        {
            _bFont = BaseFont.CreateFont(ZaltaRio.Properties.Settings.Default.PdfYaziTipiDosyasi, BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            _emptyString = new Phrase("x", new Font(_bFont, _normalFontSize, 0, BaseColor.White));
            PdfPTable table = new PdfPTable(1);
            table.SetWidths(new float[] { 500f });
           
            // The returned file name is not used here; the mailing happens inside GetTable's
            // finally block.
            GetTable();
        }

        /// <summary>
        /// Adds the image and info block first, then one header row of seven cells whose order
        /// matches the seven value cells in GetValueTable.
        /// </summary>
        public void GetHeaderTable(iTextSharp.text.Document document)
        {
            ResimBilgileriYerlestir(document);
            Font normalFont = new Font(_bFont, _normalFontSize);
            Font normalFont2 = new Font(iTextSharp.text.Font.TIMES_ROMAN, 10, iTextSharp.text.Font.NORMAL, BaseColor.Red);
            
            //Main table
            PdfPTable table = new PdfPTable(new float[] { 100f, 100f, 100f, 250f, 100f, 100f, 100f });
            table.DefaultCell.BorderWidth = 1;
            table.DefaultCell.BorderColor = BaseColor.Black;
            // One cell object is reused and only its phrase changes, so every header cell keeps
            // the same centered alignment.
            PdfPCell c1 = new PdfPCell();
            c1.HorizontalAlignment = Element.ALIGN_CENTER;
            c1.VerticalAlignment = Element.ALIGN_MIDDLE;


            c1.Phrase = new Phrase("Tarih", normalFont2);
            table.AddCell(c1);

            c1.Phrase = new Phrase("Fis Tipi", normalFont2);
            table.AddCell(c1);

            c1.Phrase = new Phrase("Sira Numarasi", normalFont2);
            table.AddCell(c1);

            c1.Phrase = new Phrase("Açiklama", normalFont2);
            table.AddCell(c1);

            c1.Phrase = new Phrase("Borç Tutari", normalFont2);
            table.AddCell(c1);

            c1.Phrase = new Phrase("Alacak Tutari", normalFont2);
            table.AddCell(c1);

            c1.Phrase = new Phrase("Toplam", normalFont2);
            table.AddCell(c1);

            document.Add(table);

        }

        /// <summary>
        /// Adds the image at half size, a blank line, a two-column table with the current time and
        /// the institution name, and another blank line.
        /// </summary>
        private void ResimBilgileriYerlestir(Document document)
        {
            // email.jpg is read from the program's folder (its base directory, also when a host or a
            // test runner loads it).
            Uri imagePath = new Uri(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "email.jpg"));
            Jpeg img = new Jpeg(imagePath);
            img.ScalePercent(50f); //percentage
            document.Add(img);
            document.Add(new Paragraph("  "));

              Font normalFont = new Font(_bFont, _normalFontSize);
            Font normalFont2 = new Font(iTextSharp.text.Font.TIMES_ROMAN, 10, iTextSharp.text.Font.NORMAL, BaseColor.Blue);
            
            //Main table
            PdfPTable table;
            table = new PdfPTable(new float[] { 50f,100f });
            table.DefaultCell.BorderWidth = 1;
            table.DefaultCell.BorderColor = BaseColor.Black;
            PdfPCell c1 = new PdfPCell();
            c1.HorizontalAlignment = Element.ALIGN_LEFT;
            c1.VerticalAlignment = Element.ALIGN_MIDDLE;


            c1.Phrase = new Phrase(" Tarih", normalFont2);
            table.AddCell(c1);
            // The time is formatted with the current culture's default date and time pattern.
            c1.Phrase = new Phrase(DateTime.Now.ToString(), normalFont2);
            table.AddCell(c1);
           
            c1.Phrase = new Phrase(" Kurum", normalFont2);
            table.AddCell(c1);
            c1.Phrase = new Phrase("ORNEK KURUM LTD.", normalFont2);
            table.AddCell(c1);
           

            document.Add(table);
            document.Add(new Paragraph("  "));

        }

        /// <summary>
        /// Builds a three-column table and adds two cells to it, neither with a phrase; Colspan is
        /// set back to 1 before the second cell is added, so each cell spans one column, and the
        /// second cell is turned 90 degrees.
        /// </summary>
        public void GetColumnTable(iTextSharp.text.Document document)
        {
            
            BaseColor baseColor = new BaseColor(0, 19, 127);

            Font font = new Font(_bFont, _normalFontSize, iTextSharp.text.Font.BOLD, baseColor);

            //Main table
            PdfPTable table;
            table = new PdfPTable(new float[] { 50f, 150f, 300f });
            table.DefaultCell.BorderWidth = 1;
            table.DefaultCell.BorderColor = BaseColor.Black;
            PdfPCell c1 = new PdfPCell();
            c1.HorizontalAlignment = Element.ALIGN_CENTER;
            c1.VerticalAlignment = Element.ALIGN_MIDDLE;

            table.AddCell(c1);

            c1.Colspan = 2;

            c1.Colspan = 1;
            c1.Rotation = 90;
            c1.Rotate();

            table.AddCell(c1);

            document.Add(table);
        }

        /// <summary>
        /// Writes one row per entry in list; the last three cells show running totals, not the
        /// row's own amounts. For example, rows with BorcTutari 100 and 40 show 100.00 and then
        /// 140.00 in the debit column.
        /// </summary>
        public void GetValueTable(iTextSharp.text.Document document)
        {
            
            Font normalFont = new Font(_bFont, _normalFontSize);
            Font normalFont2 = new Font(iTextSharp.text.Font.TIMES_ROMAN, 10, iTextSharp.text.Font.NORMAL, BaseColor.Red);

            //Main table
            PdfPTable table = new PdfPTable(new float[] { 100f, 100f, 100f, 250f, 100f, 100f, 100f });
            table.DefaultCell.BorderWidth = 1;
            table.DefaultCell.BorderColor = BaseColor.Black;
            PdfPCell c1;


            // list is filled only by the search command, so the PDF shows whatever the last search
            // returned (no rows before a search).
            foreach (RaporYevmiye fis in list)
            {
                c1 = new PdfPCell();
                c1.HorizontalAlignment = Element.ALIGN_CENTER;
                c1.VerticalAlignment = Element.ALIGN_MIDDLE;
               
                c1.Phrase = new Phrase(fis.Tarih.ToShortDateString(), normalFont);
                table.AddCell(c1);

                c1.Phrase = new Phrase(fis.FisTipi.ToString(), normalFont);
                table.AddCell(c1);

                c1.Phrase = new Phrase(fis.SiraNo.ToString(), normalFont);
                table.AddCell(c1);

                c1.Phrase = new Phrase(fis.Aciklama.ToString(), normalFont);
                table.AddCell(c1);

                // The decimal amounts are turned into double so they can be added to the double
                // totals.
                borc_toplam += Convert.ToDouble(fis.BorcTutari);
                string borc = Formatla(Convert.ToDouble(borc_toplam), 2);
                c1.Phrase = new Phrase(borc, normalFont);
                table.AddCell(c1);

                alacak_toplam += Convert.ToDouble(fis.AlacakTutari);
                string alacak = Formatla(Convert.ToDouble(alacak_toplam), 2);
                c1.Phrase = new Phrase(alacak, normalFont);
                table.AddCell(c1);

                toplam += Convert.ToDouble(fis.BakiyeTutari);
                string Toplamm = Formatla(Convert.ToDouble(toplam), 2);
                c1.Phrase = new Phrase(Toplamm, normalFont);
                table.AddCell(c1);

            }
            document.Add(table);

        }

        /// <summary>
        /// Builds the composite format "{0:N" + digits + "}", so 2 gives "{0:N2}"; N uses the
        /// current culture's group and decimal separators, so 1234.5 becomes "1,234.50" under en-US
        /// and "1.234,50" under tr-TR.
        /// </summary>
        public String Formatla(double metin, int DijitSayisi)/////Bu fonksiyon gelen değeri düzenlemek için yapılan forma yöntemidir.
        {
            string sonuc;
            string deger;
            deger = "{0:N" + DijitSayisi + "}";
            sonuc = string.Format(deger, metin);

            return sonuc;
        }

        /// <summary>
        /// Opens an A4 document written to OrnekKurum.pdf under the configured folder, replacing
        /// any earlier file, and adds the header, column, value and total sections in that order.
        /// It returns the file name, or an empty string on DocumentException; other exceptions
        /// propagate once finally has run.
        /// </summary>
        public string GetTable()
        {
            // The totals are fields that keep their values between sends, so without this reset a
            // second send would start from the previous totals.
            borc_toplam = 0;
            alacak_toplam = 0;
            toplam = 0;
            iTextSharp.text.Document document = new iTextSharp.text.Document(PageSize.A4);
            FileStream dosya = null;
            try
            {
                // The stream is assigned inside the call so that finally can close it even when
                // document.Open throws.
                PdfWriter.GetInstance(document, dosya = new FileStream(NordeZa.Entity.Bellek.Parametre.DosyaYolu + "OrnekKurum.pdf", FileMode.Create));
                document.Open();

       
                GetHeaderTable(document);
                GetColumnTable(document);
                GetValueTable(document);
                
                SonucYazdir(document);
                
                return "OrnekKurum.pdf";
            }
            catch (DocumentException)
            {
                return string.Empty;
            }
            finally
            {
                // The document and its file are closed before mailing so the PDF on disk is complete
                // when it is attached, and a later send can write it again. Because this is in
                // finally, mailing runs after both the normal return and the DocumentException return.
                document.Close();
                dosya?.Close();
                MailGonder();
            }
        }

        /// <summary>
        /// Sends the PDF from the address in textBox1 to the address in textBox2, using the SMTP
        /// host, port and SSL setting from settings. Any failure, including the ArgumentException
        /// or FormatException that MailMessage throws for an empty or malformed address, is shown
        /// in a message box instead of being thrown.
        /// </summary>
        private void MailGonder()
        {
            try
            {
                SmtpClient Smtp_Server = new SmtpClient(ZaltaRio.Properties.Settings.Default.SmtpSunucu, ZaltaRio.Properties.Settings.Default.SmtpPort);
                MailMessage email = new MailMessage(textBox1.Text, textBox2.Text, "Gönderen: " + textBox1.Text, "Rapor Sonucu Örnek Kurum Tarafından Gönderilmiştir");
                using Attachment data = new Attachment(NordeZa.Entity.Bellek.Parametre.DosyaYolu + "OrnekKurum.pdf");
                email.Attachments.Add(data);

                Smtp_Server.EnableSsl = ZaltaRio.Properties.Settings.Default.SmtpSsl;
                NetworkCredential netCred = new NetworkCredential("SMTP_USER_PLACEHOLDER", "SMTP_PASSWORD_PLACEHOLDER");
                Smtp_Server.Credentials = netCred;
                // Send is synchronous, so the form does not respond until the server has answered
                // or an exception is raised.
                Smtp_Server.Send(email);
                MessageBox.Show("e-mailiniz  Başarılı Bir Şekilde Gönderilmiştir");
            }
            catch (Exception ex)
            {
                
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Adds a blank line and then one bold red summary row: a label in the second column and
        /// the final totals in the last three columns; when there are no rows, all three show zero.
        /// </summary>
        private void SonucYazdir(iTextSharp.text.Document document)
        {
            document.Add(new Paragraph("  "));
            Font normalFont = new Font(_bFont, _normalFontSize);
            Font normalFont2 = new Font(iTextSharp.text.Font.TIMES_ROMAN, 10, iTextSharp.text.Font.BOLD, BaseColor.Red);

            //Main table
            PdfPTable table = new PdfPTable(new float[] { 50, 250f, 50, 50, 170f, 170f, 170f });
            table.DefaultCell.BorderWidth = 1;
            table.DefaultCell.BorderColor = BaseColor.Black;
            PdfPCell c1 = new PdfPCell();
            c1.HorizontalAlignment = Element.ALIGN_CENTER;
            c1.VerticalAlignment = Element.ALIGN_MIDDLE;


            c1.Phrase = new Phrase(" ", normalFont2);
            table.AddCell(c1);
          
            c1.Phrase = new Phrase("Toplam Borçlar", normalFont2);
            table.AddCell(c1);

            c1.Phrase = new Phrase(" ", normalFont2);
            table.AddCell(c1);

            c1.Phrase = new Phrase(" ", normalFont2);
            table.AddCell(c1);

               string borc = Formatla(borc_toplam, 2);
            c1.Phrase = new Phrase(borc, normalFont2);
            table.AddCell(c1);

            string alacak = Formatla(alacak_toplam, 2);
            c1.Phrase = new Phrase(alacak, normalFont2);
            table.AddCell(c1);

            string Toplamm = Formatla(toplam, 2);
            c1.Phrase = new Phrase(Toplamm, normalFont2);
            table.AddCell(c1);

            document.Add(table);
        }

        /// <summary>
        /// The panel holding the address boxes and the Send button starts hidden and is shown only
        /// while the checkbox is checked.
        /// </summary>
        private void chc_goster_CheckedChanged(object sender, EventArgs e)
        {
            if (chc_goster.Checked)
                pnl_goster.Visible = true;
            else
                pnl_goster.Visible = false;
        }
    }
}

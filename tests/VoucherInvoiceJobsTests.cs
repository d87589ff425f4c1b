using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Core.Model;
using Core.Model.Exceptions;
using CoreControls.Controls.Grid;
using CoreControls.Forms;
using NordeZa.Entity.Muhasebe;
using Xunit;
using static Tests.ZaltaRioTests;

namespace Tests
{
    /// <summary>Accounting vouchers and invoices, through their menu forms and the database.</summary>
    [Collection("ZaltaRio")]
    public class VoucherInvoiceJobsTests
    {
        static HesapPlani Hesap(string kodu)
        {
            return Core.Model.Utility.Service.ReadEntity<HesapPlani>(new Filtre("Kodu", FiltreTipleri.Esit, kodu), true);
        }

        /// <summary>A line put into the voucher's grid, then filled in as a user fills its cells.</summary>
        static MuhasebeFisiSatiri Satir(ZEditGrid grid, string hesap, decimal borc, decimal alacak)
        {
            var satir = Service.CreateEntity<MuhasebeFisiSatiri>(false);
            grid.DataSource.Add(satir);
            satir.HesapPlani = Hesap(hesap);
            satir.Aciklama = "Muayene";
            satir.BorcTutari = borc;
            satir.AlacakTutari = alacak;
            return satir;
        }

        /// <summary>
        /// Runs the action and answers the dialogs it opens as a user does: a question with Yes, a
        /// message with OK, the input box with the given text, the file dialog with the given path.
        /// </summary>
        internal static void Yanitla(string girdi, Action eylem, DialogResult cevap = DialogResult.Yes)
        {
            var zamanlayici = new Timer { Interval = 100 };
            zamanlayici.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray())
                {
                    if (f is InputBox)
                    {
                        f.Controls.OfType<CoreControls.Controls.ZTextBox>().First().Text = girdi;
                        ((Button)f.Controls.Find("buttonOk", false)[0]).PerformClick();
                    }
                    else if (f.GetType().Name == "MessageBoxForm")
                        f.DialogResult = cevap;
                    else if (f.GetType().Name == "DialogForm")
                    {
                        object dialog = Alan<object>(f, "owner");
                        Alan<ComboBox>(dialog, "fileNameComboBox", typeof(FileDialog)).Text = girdi;
                        Alan<Button>(dialog, "openSaveButton", typeof(FileDialog)).PerformClick();
                    }
                }
            };
            zamanlayici.Start();
            try { eylem(); }
            finally { zamanlayici.Stop(); }
        }

        internal static T Alan<T>(object nesne, string ad, Type tip = null)
        {
            return (T)(tip ?? nesne.GetType()).GetField(ad, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(nesne);
        }

        /// <summary>The voucher list opened as its menu item opens it, and the edit form its Ekle shows.</summary>
        internal static ZaltaRio.Forms.Muhasebe.MuhasebeFisiEditForm FisEkle(out ListForm liste)
        {
            liste = Ac<ListForm>("ZaltaRio.Forms.Muhasebe.MuhasebeFisiListForm");
            liste.Ekle();
            Application.DoEvents();
            return Application.OpenForms.OfType<ZaltaRio.Forms.Muhasebe.MuhasebeFisiEditForm>().Last();
        }

        static EntityList<MuhasebeFisi> Fisler(string siraNo)
        {
            return Core.Model.Utility.Service.ReadCollection<MuhasebeFisi>(new Filtre("SiraNo", FiltreTipleri.Esit, siraNo), false, false);
        }

        // A voucher typed into the edit form is refused while a line stands on an account with
        // sub-accounts; saved with its lines, found again, exported for Logo, renumbered, and the
        // export, made a file of three vouchers, read back by the import: each a voucher of its
        // number with the same lines, and the import's result window says what became of each.
        [Fact]
        public void MuhasebeFisi_KaydedilirBulunurAktarilirNumaralanirGeriAlinir()
        {
            ListForm liste;
            var duzenle = FisEkle(out liste);
            var fis = duzenle.CurrentEntity;
            string siraNo = fis.SiraNo;
            fis.Aciklama = "Test fişi " + siraNo;
            var grid = Alan<ZEditGrid>(duzenle, "zEditGridMuhasebeFisleri");
            Satir(grid, "120 02", 150, 0);
            var alacak = Satir(grid, "600", 0, 150);
            var ex = Assert.Throws<NullException>(() => Calistir(duzenle, "Kaydet"));
            Assert.Contains("alt Hesap", ex.Source);
            alacak.HesapPlani = Hesap("600 02");
            Calistir(duzenle, "Kaydet");
            // Mono validates every box on closing and the date box gives the date without its time
            // back, so the form asks to save again: not this time.
            Yanitla(null, () => duzenle.Close(), DialogResult.No);
            Assert.True(duzenle.IsDisposed || !duzenle.Visible);
            Assert.Equal(2, Fisler(siraNo).GetEntity<MuhasebeFisi>(0).Satirlar.Count);

            // Found by its number; exported for Logo into the folder the parameters name.
            Alan<CoreControls.Controls.ZTextBox>(liste, "zTextBox1").Text = siraNo;
            Calistir(liste, "zCommandAra_Execute", liste, EventArgs.Empty);
            var bulunan = liste.zGrid.DataSource.List.Cast<MuhasebeFisi>().Single(f => f.SiraNo == siraNo);
            var satirlar = liste.zGrid.DataGridViewControl.Rows.Cast<DataGridViewRow>();
            liste.zGrid.DataGridViewControl.CurrentCell = satirlar.Single(r => r.DataBoundItem == bulunan).Cells[0];
            Assert.Equal(150m, bulunan.BorcTutari);
            string klasor = Path.Combine(Path.GetTempPath(), "m9-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(klasor);
            NordeZa.Entity.Bellek.Parametre.MuhasebeFisiLogoAktarimYolu = klasor + Path.DirectorySeparatorChar;
            Yanitla(null, () => Calistir(liste, "zCommandLogoyaAktar_Execute", liste, EventArgs.Empty));
            string dosya = Directory.GetFiles(klasor).Single();

            // Renumbered from a start the user types; stored under the new number.
            string yeniNo = (DateTime.Now.Ticks % 100000000 + 100000000).ToString();
            Yanitla(yeniNo, () => Calistir(liste, "zCommandSiraNumarasiVer_Execute", liste, EventArgs.Empty));
            Assert.Empty(Fisler(siraNo));
            Assert.Equal(bulunan.IdValue, Fisler(yeniNo).GetEntity<MuhasebeFisi>(0).IdValue);

            // The exported voucher copied twice under two more numbers: the file holds three.
            string[] numaralar = { siraNo, "2" + yeniNo.Substring(1), "3" + yeniNo.Substring(1) };
            var belge = System.Xml.Linq.XDocument.Load(dosya);
            var ilk = belge.Root.Element("GL_VOUCHER");
            foreach (string no in numaralar.Skip(1).Reverse())
            {
                var kopya = new System.Xml.Linq.XElement(ilk);
                kopya.Element("NUMBER").Value = no;
                ilk.AddAfterSelf(kopya);
            }
            belge.Save(dosya);

            // The import reads the file back: a voucher of each number with the same lines.
            Yanitla(dosya, () => Calistir(liste, "zCommandLogodanAl_Execute", liste, EventArgs.Empty));
            foreach (string no in numaralar)
            {
                var alinan = Fisler(no).GetEntity<MuhasebeFisi>(0);
                Assert.Equal(new[] { "120 02:150:0", "600 02:0:150" },
                    alinan.Satirlar.Cast<MuhasebeFisiSatiri>().Select(s => s.HesapPlani.Kodu + ":" + s.BorcTutari.ToString("0.##") + ":" + s.AlacakTutari.ToString("0.##")).OrderBy(s => s));
            }
            var sonuc = Application.OpenForms.OfType<ZaltaRio.Forms.Muhasebe.MuhasebelestirmeBilgiListForm>().Last();
            Assert.Equal(numaralar.Select(no => no + " Numaralı Fiş Aktarımı.:Başarılı.").Concat(new[] { "Özet:Aktarılan:3 Hatalı :0" }),
                sonuc.zGrid.DataGridViewControl.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BilgiClm"].FormattedValue + ":" + r.Cells["AktarimBilgisiClm"].FormattedValue));
            sonuc.Close();
            liste.Close();
        }

        // ETA export: a voucher dated before the 10th (the seeded one, found by its number) is
        // written for ETA with its line dates as yyyyMMdd, under the Turkish culture.
        [Fact]
        public void MuhasebeFisi_EtayaAktarilirSatirTarihleri()
        {
            var liste = Ac<ListForm>("ZaltaRio.Forms.Muhasebe.MuhasebeFisiListForm");
            Alan<CoreControls.Controls.ZTextBox>(liste, "zTextBox1").Text = "5601";
            Calistir(liste, "zCommandAra_Execute", liste, EventArgs.Empty);
            var fis = liste.zGrid.DataSource.List.Cast<MuhasebeFisi>().Single(f => f.SiraNo == "5601");
            liste.zGrid.DataGridViewControl.CurrentCell = liste.zGrid.DataGridViewControl.Rows.Cast<DataGridViewRow>().Single(r => r.DataBoundItem == fis).Cells[0];
            fis.Tarih = new DateTime(2025, 3, 1);
            string klasor = Path.Combine(Path.GetTempPath(), "eta-" + DateTime.Now.Ticks);
            Directory.CreateDirectory(klasor);
            NordeZa.Entity.Bellek.Parametre.MuhasebeFisiLogoAktarimYolu = klasor + Path.DirectorySeparatorChar;
            Yanitla(null, () => Calistir(liste, "zCommandEtaya_Execute", liste, EventArgs.Empty));
            Assert.Contains("<MUHHAR><_0>20250301</_0>", File.ReadAllText(Directory.GetFiles(klasor).Single()));
            liste.Close();
        }

        // The seeded invoice is found by its number, renumbered, opened and posted to a
        // balanced voucher (institution debit, service and VAT credit); a second posting is
        // refused; cancelling the posting takes the voucher away again.
        [Fact]
        public void Fatura_BulunurNumaralanirMuhasebelesirIkinciKezReddedilir()
        {
            // On the main form as the menu puts it, where the list opens its edit form.
            var liste = ZaltaRio.FenromexTools.Araclar.CreateForm<ListForm>("ZaltaRio.Forms.Muhasebe.Finans.FaturaListFormYeni");
            Giris().AddPage(liste);
            long id = Core.Model.Utility.Service.ReadEntity<Fatura>(new Filtre("SeriNo", FiltreTipleri.Esit, "T52"), false).ID;
            Alan<CoreControls.Controls.ZCurrencyTextBox>(liste, "zCurrencyTextBoxFaturaNo").NumericValue = id;
            Calistir(liste, "zCommandAra_Execute", liste, EventArgs.Empty);
            Assert.Equal(id, liste.zGrid.Current<Fatura>().ID);

            string yeniNo = (DateTime.Now.Ticks % 100000000 + 100000000).ToString();
            Yanitla(yeniNo, () => Calistir(liste, "zCommandTopluSeriNoVer_Execute", liste, EventArgs.Empty));
            Assert.Equal(yeniNo, Core.Model.Utility.Service.ReadEntity<Fatura>(id, false).SiraNo);

            liste.Degistir(liste.EditForm, State.Update);
            Application.DoEvents();
            var duzenle = Application.OpenForms.OfType<ZaltaRio.Forms.Muhasebe.FaturaEditForm>().Last();
            Calistir(duzenle, "zCommandMuhasebelestir_Execute", duzenle, EventArgs.Empty);
            var fatura = Core.Model.Utility.Service.ReadEntity<Fatura>(id, false);
            Assert.Equal("E", fatura.MuhasebeFlg);
            var fis = fatura.MuhasebeFisi;
            Assert.Equal(0m, fis.BakiyeTutari);
            Assert.Equal(new[] { "120 02:120:0", "391.20:0:20", "600 02:0:100" },
                fis.Satirlar.Cast<MuhasebeFisiSatiri>().Select(s => s.HesapPlani.Kodu + ":" + s.BorcTutari.ToString("0.##") + ":" + s.AlacakTutari.ToString("0.##")).OrderBy(s => s));
            var ex = Assert.Throws<NullException>(() => Calistir(duzenle, "zCommandMuhasebelestir_Execute", duzenle, EventArgs.Empty));
            Assert.Contains("Zaten Muhasebeleşmiş", ex.Source);

            Calistir(duzenle, "zCommandMuhasebelestirmeIptal_Execute", duzenle, EventArgs.Empty);
            Assert.NotEqual("E", Core.Model.Utility.Service.ReadEntity<Fatura>(id, false).MuhasebeFlg);
            Assert.Empty(Fisler(fis.SiraNo));
            Yanitla(null, () => duzenle.Close(), DialogResult.No);
            liste.Close();
        }
    }
}

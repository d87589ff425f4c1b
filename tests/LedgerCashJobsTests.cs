using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Core.Model;
using Core.Model.Exceptions;
using CoreControls.Forms;
using NordeZa.Entity.Muhasebe;
using NordeZa.Entity.Muhasebe.Raporlama;
using ZaltaRio;
using ZaltaRio.Forms.Muhasebe.Raporlar;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The chart of accounts with its ledger report (PDF and e-mail) and the cash-desk closings
    /// with their posting to accounting through the program's forms against the database and the
    /// SMTP sink (services started).
    /// </summary>
    [Collection("ZaltaRio")]
    public class LedgerCashJobsTests
    {
        static T Alan<T>(object form, string ad)
        {
            return (T)form.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Types the text into the box inside the form's control of that name, as a user does:
        /// the box takes the focus first (leaving it validates it; saving validates the one with the focus).</summary>
        static void Yaz(Form form, string alan, string metin)
        {
            var kutu = CoreControlsTests.Controls<Control>(Alan<Control>(form, alan)).OfType<TextBoxBase>().First();
            kutu.Focus();
            Assert.True(kutu.ContainsFocus, alan);
            kutu.Text = metin;
        }

        /// <summary>Runs answer on the first open form that matches, once it is shown.</summary>
        static void Gosterilince(Func<Form, bool> hangisi, Action<Form> answer)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && hangisi(f));
                if (form == null) return;
                timer.Stop();
                answer(form);
            };
            timer.Start();
        }

        /// <summary>Answers the next message box with Yes (or OK).</summary>
        static void MesajiKapat()
        {
            Gosterilince(f => f.GetType().Name == "MessageBoxForm", box =>
            {
                box.DialogResult = DialogResult.Yes;
                box.Close();
            });
        }

        /// <summary>Closes the form; Mono's validation on closing writes the boxes back and asks to save: No.</summary>
        static void Kapat(Form form)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                box.DialogResult = DialogResult.No;
                box.Close();
            };
            timer.Start();
            form.Close();
            timer.Stop();
        }

        /// <summary>Clicks the menu item of that text on the main window; returns the form it opens.</summary>
        static T Menuden<T>(string metin) where T : Form
        {
            var ana = ZaltaRioTests.Giris();
            ToolStripMenuItem oge = Ogeler(ana.MenuBar.Items).First(i => i.Text == metin);
            oge.PerformClick();
            Application.DoEvents();
            return ana.MdiChildren.OfType<T>().Last();
        }

        static System.Collections.Generic.IEnumerable<ToolStripMenuItem> Ogeler(ToolStripItemCollection ogeler)
        {
            foreach (ToolStripMenuItem oge in ogeler.OfType<ToolStripMenuItem>())
            {
                yield return oge;
                foreach (ToolStripMenuItem alt in Ogeler(oge.DropDownItems))
                    yield return alt;
            }
        }

        static HesapPlani Hesap(string kodu)
        {
            return Core.Model.Utility.Service.ReadCollection<HesapPlani>(new Filtre("Kodu", FiltreTipleri.Esit, kodu), false, false).GetEntity<HesapPlani>(0);
        }

        // A sub-account made in the chart of accounts is stored and listed; the ledger of a
        // voucher on it shows in the form, in the report window, in the PDF and in the mail.
        [Fact]
        public void HesapPlani_AltHesapVeMuavin_RaporPdfVeEposta()
        {
            var liste = Menuden<ZaltaRio.Forms.Muhasebe.HesapPlaniListForm>("Muhasebe Hesap Planı");
            liste.zGrid.DataSource.Position = liste.zGrid.DataSource.IndexOf(liste.zGrid.DataSource.List.Cast<HesapPlani>().First(h => h.Kodu == "320"));
            ZaltaRioTests.Calistir(liste, "zCommandAltHesapOlustur_Execute", liste, EventArgs.Empty);
            Application.DoEvents();
            var duzenle = liste.MdiParent.MdiChildren.OfType<ZaltaRio.Forms.Muhasebe.HesapPlaniEditForm>().Last();
            HesapPlani alt = duzenle.CurrentEntity;
            string ad = "Tedarikçi " + DateTime.Now.Ticks % 100000;
            Yaz(duzenle, "zTextBox3", ad);
            Yaz(duzenle, "zRichTextBox1", "Muavin denemesi");
            ZaltaRioTests.Calistir(duzenle, "Kaydet");
            Kapat(duzenle);
            Assert.Contains(liste.zGrid.DataSource.List.Cast<HesapPlani>(), h => h.Kodu == alt.Kodu);
            Assert.Equal(ad, Hesap(alt.Kodu).Adi);

            var fis = Service.CreateEntity<MuhasebeFisi>();
            fis.Aciklama = "Muavin " + alt.Adi;
            var borc = Service.CreateEntity<MuhasebeFisiSatiri>();
            borc.HesapPlani = Hesap("770"); borc.BorcTutari = 150; borc.Aciklama = "Gider";
            var alacak = Service.CreateEntity<MuhasebeFisiSatiri>();
            alacak.HesapPlani = Hesap(alt.Kodu); alacak.AlacakTutari = 150; alacak.Aciklama = fis.Aciklama;
            fis.Satirlar.Ekle(borc);
            fis.Satirlar.Ekle(alacak);
            fis.DipToplamiAyarla();
            fis.Setting().Update(null);

            var muavin = new MuavinDokumRaporForm { hesapPlani = Hesap(alt.Kodu) };
            muavin.Show();
            Application.DoEvents();
            ZaltaRioTests.Calistir(muavin, "zCommandAra_Execute", muavin, EventArgs.Empty);
            var satirlar = Alan<CoreControls.Controls.Grid.ZListGrid>(muavin, "zListGrid1").DataSource.List.Cast<RaporYevmiye>().ToList();
            Assert.Equal(new[] { fis.Aciklama }, satirlar.Select(s => s.Aciklama));
            Assert.Equal(-150m, satirlar[0].TotaBakiye);

            DataGridView raporSatirlari = null;
            Gosterilince(f => f is CoreControls.Forms.ReportViewer.ZReportViewer, rapor =>
            {
                raporSatirlari = CoreControlsTests.Controls<Control>(rapor).OfType<DataGridView>().Single(g => g.Name == "NordeZa_Entity_Muhasebe_Raporlama_RaporYevmiye");
                Assert.Equal(fis.Aciklama, raporSatirlari.Rows[0].Cells["Aciklama"].Value);
                Assert.Equal(1, raporSatirlari.Rows.Count);
                rapor.Close();
            });
            ZaltaRioTests.Calistir(muavin, "zCommandYazdir_Execute", muavin, EventArgs.Empty);
            Assert.NotNull(raporSatirlari);

            PostaAyarlari();
            string kime = "muhasebe" + DateTime.Now.Ticks % 100000 + "@127.0.0.1";
            Alan<CheckBox>(muavin, "chc_goster").Checked = true;
            Alan<TextBox>(muavin, "textBox1").Text = "hastane@127.0.0.1";
            Alan<TextBox>(muavin, "textBox2").Text = kime;
            MesajiKapat();
            Alan<Button>(muavin, "btnGonder").PerformClick();
            muavin.Close();
            liste.Close();

            string pdf = NordeZa.Entity.Bellek.Parametre.DosyaYolu + "OrnekKurum.pdf";
            Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(pdf), 0, 4));
            string kok = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(kok, "stubs"))) kok = Path.GetDirectoryName(kok);
            string eml = Directory.GetFiles(Path.Combine(kok, ".run", "smtp"), "*.eml").Select(File.ReadAllText).Single(m => m.Contains(kime));
            Assert.Contains("OrnekKurum.pdf", eml);
        }

        /// <summary>The settings the program's App.config gives (the sink's port as services.sh started it).</summary>
        static void PostaAyarlari()
        {
            var ayarlar = (System.Configuration.ApplicationSettingsBase)typeof(MuavinDokumRaporForm).Assembly.GetType("ZaltaRio.Properties.Settings").GetProperty("Default").GetValue(null);
            ayarlar["SmtpSunucu"] = "127.0.0.1";
            ayarlar["SmtpPort"] = int.Parse(Environment.GetEnvironmentVariable("SMTP_PORT") ?? "2525");
            ayarlar["SmtpSsl"] = false;
            ayarlar["PdfYaziTipiDosyasi"] = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";
        }

        // The ledger sent before any search goes out as a PDF with no rows, and can be sent again.
        [Fact]
        public void Muavin_AramadanGonderilenBosPdf()
        {
            ZaltaRioTests.Giris();
            var muavin = new MuavinDokumRaporForm();
            muavin.Show();
            Application.DoEvents();
            PostaAyarlari();
            string pdf = NordeZa.Entity.Bellek.Parametre.DosyaYolu + "OrnekKurum.pdf";
            File.Delete(pdf);
            Alan<CheckBox>(muavin, "chc_goster").Checked = true;
            Alan<TextBox>(muavin, "textBox1").Text = "hastane@127.0.0.1";
            Alan<TextBox>(muavin, "textBox2").Text = "muhasebe@127.0.0.1";
            // Sent twice: the first mail lets go of the PDF, so the second send can write it again.
            var gonder = Alan<Button>(muavin, "btnGonder");
            MesajiKapat();
            try { gonder.PerformClick(); MesajiKapat(); gonder.PerformClick(); }
            finally { muavin.Close(); }
            Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(pdf), 0, 4));
        }

        // An account code already in the chart is refused.
        [Fact]
        public void HesapPlani_AyniKodReddedilir()
        {
            var liste = ZaltaRioTests.Ac<ListForm>("ZaltaRio.Forms.Muhasebe.HesapPlaniListForm");
            var duzenle = liste.EditForm;
            var hesap = Service.CreateEntity<HesapPlani>();
            hesap.Kodu = "100.01";
            hesap.Adi = "İkinci Merkez Kasa";
            duzenle.CurrentEntity = hesap;
            duzenle.Tag = liste;
            duzenle.FormState = State.Insert;
            var ex = Assert.Throws<NullException>(() => ZaltaRioTests.Calistir(duzenle, "Kaydet"));
            Assert.Contains("Daha Önce Kullanılmıştır", ex.Message + ex.Source);
            Assert.Single(Core.Model.Utility.Service.ReadCollection<HesapPlani>(new Filtre("Kodu", FiltreTipleri.Esit, "100.01"), false, false).Cast<HesapPlani>());
            liste.Close();
        }

        // The sub-account proposed for an account whose children were entered out of code order
        // follows the highest child code; the first and the later ones of a main account take it
        // as their main account.
        [Fact]
        public void HesapPlani_AltHesapEnBuyukKodunArdindanOnerilir()
        {
            ZaltaRioTests.Giris();
            string kod = "9" + DateTime.Now.Ticks % 100000;
            var ana = Service.CreateEntity<HesapPlani>();
            ana.Kodu = kod;
            ana.Adi = "Alt hesap denemesi";
            ana.Setting().Update(null);
            Assert.Equal(ana.ID, ana.AltHesapOlustur().AnaHesap.ID);
            foreach (string ek in new[] { " 0002", " 0001" })
            {
                var alt = Service.CreateEntity<HesapPlani>();
                alt.Kodu = kod + ek;
                alt.Adi = "Alt" + ek;
                alt.UstHesap = ana;
                alt.Setting().Update(null);
            }
            Assert.Equal(kod + " 0003", ana.AltHesapOlustur().Kodu);
            Assert.Equal(ana.ID, ana.AltHesapOlustur().AnaHesap.ID);
        }

        /// <summary>A cash payment from the user's desk (account 770), as the payment forms store it.</summary>
        static TediyeFisi Odeme(decimal tutar, string tediyeTipi)
        {
            // The desk is closed first, so that the closing made after this payment holds it alone,
            // not the payments the other jobs left open on the same desk.
            Service.CreateEntity<NordeZa.Entity.Fenromex.KasaEditFormSingleEntity>(true).KasayiKapat();
            var tediye = Service.CreateEntity<TediyeFisi>();
            tediye.TediyeFisTipi = NordeZa.MuhasebeTediyeFisiTipi.Diğer;
            tediye.TediyeTipi = Core.Model.Utility.Service.ReadCollection<TediyeTipi>(new Filtre("Adi", FiltreTipleri.Esit, tediyeTipi), false, false).GetEntity<TediyeTipi>(0);
            tediye.HesapPlani = Hesap("770");
            tediye.NakitTutar = tutar;
            tediye.Aciklama = "Kırtasiye " + DateTime.Now.Ticks % 100000;
            tediye.SeriNo = "A";
            tediye.SiraNo = (DateTime.Now.Ticks % 1000000).ToString();
            tediye.Setting().Update(null);
            return tediye;
        }

        /// <summary>Closes the user's desk as the cash-desk screen does; returns the closing listed under Kasalar that holds the payment.</summary>
        static VezneKasaKapama KasayiKapat(TediyeFisi tediye, out ZaltaRio.Forms.Muhasebe.VezneKasaKapamaListForm liste)
        {
            Service.CreateEntity<NordeZa.Entity.Fenromex.KasaEditFormSingleEntity>(true).KasayiKapat();
            liste = Menuden<ZaltaRio.Forms.Muhasebe.VezneKasaKapamaListForm>("Kasalar");
            return liste.zGrid.DataSource.List.Cast<VezneKasaKapama>().Single(k => k.TediyeFisleri.Cast<TediyeFisi>().Any(t => t.ID == tediye.ID));
        }

        /// <summary>Opens the closing from the list (Değiştir) and prepares it for posting.</summary>
        static ZaltaRio.Forms.Muhasebe.VezneKasaKapamaEditForm Hazirla(ZaltaRio.Forms.Muhasebe.VezneKasaKapamaListForm liste, VezneKasaKapama kapama)
        {
            liste.zGrid.DataSource.Position = liste.zGrid.DataSource.IndexOf(kapama);
            liste.Degistir(liste.EditForm, State.Update);
            Application.DoEvents();
            var duzenle = liste.MdiParent.MdiChildren.OfType<ZaltaRio.Forms.Muhasebe.VezneKasaKapamaEditForm>().Last();
            ZaltaRioTests.Calistir(duzenle, "zCommandMuhasebeyeHazirla_Execute", duzenle, EventArgs.Empty);
            return duzenle;
        }

        // A payment and a receipt from the desk, the desk closed; the closing is listed under
        // Kasalar, prepared and posted: a voucher with the expense debited and the desk credited is
        // stored, the receipt's account is credited once in a balanced collection voucher (the
        // seeded cash account set), and the closing is marked posted.
        [Fact]
        public void Kasa_KapanisMuhasebelestirilir()
        {
            ZaltaRioTests.Giris();
            CoreControls.Tool araclar = FenromexTools.Araclar;
            TediyeFisi tediye = Odeme(75, "Muhtelif Gider");
            var alindi = Service.CreateEntity<VezneKasaAlindisi>();
            alindi.CariMusteriTipi = "D";
            alindi.IslemTipi = NordeZa.MuhasebeTahsilatFisiTipi.Diğer;
            alindi.HesapPlani = Hesap("600.01");
            alindi.NakitTutar = 40;
            alindi.Aciklama = "Otopark " + DateTime.Now.Ticks % 100000;
            alindi.Setting().Update(null);
            ZaltaRio.Forms.Muhasebe.VezneKasaKapamaListForm liste;
            VezneKasaKapama kapama = KasayiKapat(tediye, out liste);
            Assert.Equal("H", kapama.MuhasebeFlg);
            var duzenle = Hazirla(liste, kapama);
            ZaltaRioTests.Calistir(duzenle, "zCommandMuhasebelestir_Execute", duzenle, EventArgs.Empty);
            Kapat(duzenle);
            liste.Close();

            var okunan = Core.Model.Utility.Service.ReadEntity<VezneKasaKapama>(kapama.ID, false, false, null);
            Assert.Equal("E", okunan.MuhasebeFlg);
            var satirlar = okunan.MuhasebeTediyeFisi.Satirlar.Cast<MuhasebeFisiSatiri>().ToList();
            Assert.Contains(satirlar, x => x.HesapPlani.Kodu == "770" && x.BorcTutari == 75);
            Assert.Contains(satirlar, x => x.HesapPlani.Kodu == "100.01" && x.AlacakTutari == 75);
            var tahsil = okunan.MuhasebeAlindiFisi.Satirlar.Cast<MuhasebeFisiSatiri>().ToList();
            Assert.Contains(tahsil, x => x.HesapPlani.Kodu == "600.01" && x.AlacakTutari == 40);
            Assert.Equal(40, tahsil.Sum(x => x.AlacakTutari));
            Assert.Equal(40, tahsil.Sum(x => x.BorcTutari));
            // Each of the two vouchers is stored once.
            Assert.Equal(2, Core.Model.Utility.Service.ReadCollection<MuhasebeFisi>(new Filtre("Aciklama", FiltreTipleri.Esit, okunan.MuhasebeTediyeFisi.Aciklama), false, false).Count);
        }

        // A posted closing's posting is cancelled from its form: both vouchers are deleted and
        // the closing is unposted again.
        [Fact]
        public void Kasa_KapanisMuhasebesiIptalEdilir()
        {
            ZaltaRioTests.Giris();
            CoreControls.Tool araclar = FenromexTools.Araclar;
            TediyeFisi tediye = Odeme(45, "Muhtelif Gider");
            ZaltaRio.Forms.Muhasebe.VezneKasaKapamaListForm liste;
            VezneKasaKapama kapama = KasayiKapat(tediye, out liste);
            var duzenle = Hazirla(liste, kapama);
            ZaltaRioTests.Calistir(duzenle, "zCommandMuhasebelestir_Execute", duzenle, EventArgs.Empty);
            long fisId = Core.Model.Utility.Service.ReadEntity<VezneKasaKapama>(kapama.ID, false, false, null).MuhasebeTediyeFisi.ID;
            ZaltaRioTests.Calistir(duzenle, "zCommandMuhasebeIptalEt_Execute", duzenle, EventArgs.Empty);
            Kapat(duzenle);
            liste.Close();

            var okunan = Core.Model.Utility.Service.ReadEntity<VezneKasaKapama>(kapama.ID, false, false, null);
            Assert.Equal("H", okunan.MuhasebeFlg);
            Assert.True(okunan.MuhasebeTediyeFisi.IsNull);
            Assert.True(Core.Model.Utility.Service.ReadEntity<MuhasebeFisi>(fisId, false, false, null).IsNull);
        }

        // Kasalar open while the desk is closed; its Yenile, as its button runs it, lists the new closing.
        [Fact]
        public void Kasa_YenileYeniKapanisiListeler()
        {
            ZaltaRioTests.Giris();
            CoreControls.Tool araclar = FenromexTools.Araclar;
            var liste = Menuden<ZaltaRio.Forms.Muhasebe.VezneKasaKapamaListForm>("Kasalar");
            TediyeFisi tediye = Odeme(30, "Muhtelif Gider");
            Service.CreateEntity<NordeZa.Entity.Fenromex.KasaEditFormSingleEntity>(true).KasayiKapat();
            var onceki = liste.zGrid.DataSource.List;
            Alan<CoreControls.Controls.Comm.ZCommand>(liste, "ZCommandYenile").Exec();
            for (int i = 0; i < 250 && liste.zGrid.DataSource.List == onceki; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Assert.Contains(liste.zGrid.DataSource.List.Cast<VezneKasaKapama>(), k => k.TediyeFisleri.Cast<TediyeFisi>().Any(t => t.ID == tediye.ID));
            liste.Close();
        }

        // A payment whose payment type has a wrong amount type (not B or A) stops the preparation.
        [Fact]
        public void Kasa_TutarTipiYanlisTediyeReddedilir()
        {
            ZaltaRioTests.Giris();
            CoreControls.Tool araclar = FenromexTools.Araclar;
            var tip = Service.CreateEntity<TediyeTipi>();
            tip.Adi = "Yanlış Tip " + DateTime.Now.Ticks % 100000;
            tip.TutarTipi = "X";
            tip.KasaTransferTipi = "H";
            tip.HesapPlani = Hesap("770");
            tip.Setting().Update(null);
            TediyeFisi tediye = Odeme(20, tip.Adi);
            ZaltaRio.Forms.Muhasebe.VezneKasaKapamaListForm liste;
            VezneKasaKapama kapama = KasayiKapat(tediye, out liste);
            var ex = Assert.Throws<NullException>(() => Hazirla(liste, kapama));
            Assert.Contains("Tutar Tipi", ex.Message + ex.Source);
            Assert.Empty(kapama.MuhasebeTediyeMap.Cast<object>());
            foreach (Form f in liste.MdiParent.MdiChildren.OfType<ZaltaRio.Forms.Muhasebe.VezneKasaKapamaEditForm>())
                Kapat(f);
            liste.Close();
            Assert.Equal("H", Core.Model.Utility.Service.ReadEntity<VezneKasaKapama>(kapama.ID, false, false, null).MuhasebeFlg);
            // The wrong payment is cancelled, as a user would, so that no later posting meets it.
            tediye.IptalFlg = "E";
            tediye.Setting().Update(null);
        }

    }
}

using System;
using System.Linq;
using System.Windows.Forms;
using Core.Model;
using Core.Model.Exceptions;
using CoreControls.Forms;
using NordeZa.Entity.Muhasebe;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The finance forms the hospital program opens by name (host API): each opened as
    /// FenromexTools.ShowForm opens it, after the sign-in, and driven through its own commands.
    /// </summary>
    [Collection("ZaltaRio")]
    public class HostFinanceJobsTests
    {
        /// <summary>Opens a form by its full name the way the host's ShowForm does.</summary>
        static T Goster<T>(string formFullName) where T : Form
        {
            ZaltaRioTests.Giris();
            ZaltaRio.FenromexTools.ShowForm(formFullName);
            Application.DoEvents();
            return Application.OpenForms.Cast<Form>().Last(f => f.GetType().FullName == formFullName) as T;
        }

        /// <summary>Runs the command, answering the dialogs it opens, in order, once each is shown
        /// (a dialog's answer closes it unless it closed itself); what an answer throws is thrown
        /// again after the command has returned.</summary>
        internal static void Dialoglarla(Action komut, params Action<Form>[] cevaplar)
        {
            Exception hata = null;
            int sira = 0;
            var beklenmeyen = new System.Collections.Generic.List<string>();
            var acik = Application.OpenForms.Cast<Form>().ToList();
            var cevaplanan = new System.Collections.Generic.List<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !acik.Contains(f));
                // A dialog closed but still modal has not handed its answer back yet (its ShowDialog
                // has not returned): the next one waits for the code that takes the answer.
                if (form == null || cevaplanan.Any(f => f.Modal && !f.Visible)) return;
                acik.Add(form);
                cevaplanan.Add(form);
                if (sira >= cevaplar.Length)
                {
                    // A dialog no answer was given for is answered No; it is an error unless it is
                    // the question a form asks when it closes with what its boxes wrote back (Mono
                    // validates every box on closing).
                    var mesaj = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    string metin = form.Text + ": " + (mesaj != null ? mesaj.GetValue(form) : form.GetType().Name);
                    if (!metin.Contains("Kaydetmek İstermisiniz?"))
                        beklenmeyen.Add(metin);
                    form.DialogResult = DialogResult.No;
                    return;
                }
                try { cevaplar[sira++](form); }
                catch (Exception ex) { hata = hata ?? ex; }
                // Closed after the tick has returned: a timer does not tick while its own tick runs,
                // so the dialogs that closing may open are answered by later ticks.
                finally { form.BeginInvoke(new Action(() => { if (form.Visible) form.Close(); })); }
            };
            timer.Start();
            try { komut(); }
            finally { timer.Stop(); }
            if (hata != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(hata).Throw();
            Assert.Empty(beklenmeyen);
            Assert.Equal(cevaplar.Length, sira);
        }

        /// <summary>The answer to a message box: the button given.</summary>
        static Action<Form> Yanit(DialogResult dugme)
        {
            return f => f.DialogResult = dugme;
        }

        /// <summary>The answer to a picker list: the row that matches is chosen (Seç).</summary>
        internal static Action<Form> Sec<T>(Func<T, bool> uygun) where T : BaseEntity
        {
            return f =>
            {
                var liste = (ListForm)f;
                // The list loads on a worker thread behind its wait window.
                Bekle(() => liste.zGrid.DataSource.List.Cast<object>().Any(k => k is T && uygun((T)k)));
                var kayitlar = liste.zGrid.DataSource.List.Cast<object>().ToList();
                liste.zGrid.DataSource.Position = kayitlar.FindIndex(k => k is T && uygun((T)k));
                Assert.True(liste.zGrid.DataSource.Position >= 0, "no row to pick on " + f.Name);
                liste.Sec();
            };
        }

        /// <summary>Enters a value into the form's box for the entity's field, as a user types or
        /// picks it, and leaves the box (its value goes to the entity).</summary>
        static void Gir(Form form, string alan, object deger)
        {
            var kutu = Kutular(form).FirstOrDefault(k => k.FieldName == alan && k.Visible);
            Assert.True(kutu != null, "no box for " + alan + " on " + form.Name);
            if (kutu is CoreControls.Controls.ZSelectedTextBox)
                ((CoreControls.Controls.ZSelectedTextBox)kutu).SelectedValue = (BaseEntity)deger;
            else if (kutu is CoreControls.Controls.ComboBox.ZComboBox)
                ((CoreControls.Controls.ComboBox.ZComboBox)kutu).SelectedValue = deger;
            else if (kutu is CoreControls.Controls.ZCheckBox)
                ((CoreControls.Controls.ZCheckBox)kutu).Checked = (bool)deger;
            else if (kutu is CoreControls.Controls.ZTextBox)
                ((CoreControls.Controls.ZTextBox)kutu).Text = Convert.ToString(deger);
            else
                kutu.Text = Convert.ToString(deger);
            Birak(form, alan);
        }

        /// <summary>Leaves the box of the field: what it shows is written to the entity (the text
        /// first, where a box has an inner text box bound to its value).</summary>
        static void Birak(Form form, string alan)
        {
            var kutu = Kutular(form).First(k => k.FieldName == alan);
            foreach (Control c in new[] { kutu.Controls.Cast<Control>().FirstOrDefault(i => i.DataBindings.Count > 0), kutu })
                if (c != null)
                    foreach (Binding b in c.DataBindings)
                        b.WriteValue();
        }

        static System.Collections.Generic.IEnumerable<CoreControls.Controls.zBindingControl> Kutular(Control ust)
        {
            return CoreControlsTests.Controls<CoreControls.Controls.zBindingControl>(ust);
        }

        /// <summary>The desk's currency, its rate (1) and the amount in it, entered where the desk
        /// keeps a currency (a local-currency desk has none, and takes none).</summary>
        static void DovizGir(Form form, VezneKasa kasa, decimal tutar)
        {
            if (kasa.ParaTipi.IsNull)
                return;
            Gir(form, "ParaTipi", kasa.ParaTipi);
            Gir(form, "KurTutari", 1);
            Gir(form, "DovizTutari", tutar);
        }

        /// <summary>The user's own cash desk (the admin's group row).</summary>
        static VezneKasa Bellek()
        {
            return NordeZa.Entity.Bellek.AktifKasa;
        }

        static void Bekle(Func<bool> kosul)
        {
            for (int i = 0; i < 200 && !kosul(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        /// <summary>Runs the list's Yenile and gives the rows it has read again.</summary>
        static System.Collections.Generic.List<T> Yenile<T>(ListForm liste)
        {
            var onceki = liste.zGrid.DataSource.List;
            ZaltaRioTests.Calistir(liste, "Yenile");
            Bekle(() => liste.zGrid.DataSource.List != onceki);
            return liste.zGrid.DataSource.List.Cast<T>().ToList();
        }

        static string Yeni(string ad) { return ad + " " + DateTime.Now.Ticks % 1000000; }

        // A receipt of the "other" kind entered on its own screen is stored and found by the search;
        // without a description it is refused.
        [Fact]
        public void Tahsilat_DigerTahsilatKaydedilirAramadaBulunur()
        {
            var liste = Goster<ListFormExpando>("ZaltaRio.Forms.Muhasebe.TahsilatListForm");
            string aciklama = Yeni("Otopark geliri");
            Dialoglarla(() => ZaltaRioTests.Calistir(liste, "zCommandDigerTahsilatlar_Execute", liste, EventArgs.Empty),
                Sec<HesapPlani>(h => h.Kodu == "600.01"),
                f =>
                {
                    var form = (ZaltaRio.Forms.Muhasebe.TahsilatIslemleri.DigerTahsilatEditForm)f;
                    var alindi = form.CurrentEntity;
                    Birak(form, "HesapPlani");
                    Assert.Equal("600.01", alindi.HesapPlani.Kodu);
                    Gir(form, "NakitTutar", 125);
                    // The desk takes only its own currency.
                    DovizGir(form, alindi.VezneKasa, 125);
                    var ex = Assert.Throws<NullException>(() => ZaltaRioTests.Calistir(form, "Kaydet"));
                    Assert.Contains("Açıklama", ex.Source);
                    Gir(form, "Aciklama", aciklama);
                    ZaltaRioTests.Calistir(form, "Kaydet");
                });
            // The list, shown before any search, shows the receipt it was given.
            Assert.Equal(aciklama, liste.zGrid.DataGridViewControl.Rows[0].Cells["AciklamaClm"].Value);
            ZaltaRioTests.Calistir(liste, "zCommandAra_Execute", liste, EventArgs.Empty);
            var kayitlar = liste.zGrid.DataSource.List.Cast<VezneKasaAlindisi>().ToList();
            var bulunan = kayitlar.Single(a => a.Aciklama == aciklama);
            Assert.Equal(125m, bulunan.NakitTutar);
            // Opened again from the list, on its own screen.
            liste.zGrid.DataSource.Position = kayitlar.IndexOf(bulunan);
            Dialoglarla(() => liste.Degistir(null, State.Update),
                f => Assert.Equal("125,00", Kutular(f).First(k => k.FieldName == "NakitTutar").Text));
            liste.Close();
        }

        // The account picker of the vouchers and receipts: a double-click on an account that has
        // sub-accounts opens them instead of returning it, and one of them is picked.
        [Fact]
        public void HesapSecici_AltHesabiOlanCiftTiklanincaAltHesaplariAcilir()
        {
            ZaltaRioTests.Giris();
            var parametre = new SelectParameter { Tag = true };
            Dialoglarla(() => CoreControls.Tools.Tool.ShowFormDialog("ZaltaRio.Forms.Muhasebe.HesapPlaniListForm", parametre),
                f =>
                {
                    var grid = ((ListForm)f).zGrid.DataGridViewControl;
                    Bekle(() => grid.Rows.Cast<DataGridViewRow>().Any(r => ((HesapPlani)r.DataBoundItem).Kodu == "600"));
                    int satir = grid.Rows.Cast<DataGridViewRow>().First(r => ((HesapPlani)r.DataBoundItem).Kodu == "600").Index;
                    grid.CurrentCell = grid.Rows[satir].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    ZaltaRioTests.Calistir(grid, "OnCellMouseDoubleClick", new DataGridViewCellMouseEventArgs(grid.CurrentCell.ColumnIndex, satir, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                    Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("600", ((HesapPlani)r.DataBoundItem).AnaHesap.Kodu));
                    Sec<HesapPlani>(h => h.Kodu == "600.01")(f);
                });
            Assert.Equal("600.01", ((HesapPlani)parametre.Selection).Kodu);
        }

        static HesapPlani Hesap(string kodu)
        {
            return Core.Model.Utility.Service.ReadCollection<HesapPlani>(new Filtre("Kodu", FiltreTipleri.Esit, kodu), true, false).GetEntity<HesapPlani>(0);
        }

        // An other-payment voucher is refused on an account that has sub-accounts, stored on a
        // leaf account, and listed by Göster (which lists the vouchers that are not cancelled).
        [Fact]
        public void TediyeFisi_AltHesabiOlanaReddedilirKaydedilenListelenir()
        {
            var liste = Goster<ListFormExpando>("ZaltaRio.Forms.Muhasebe.MTediyeFisiListForm");
            string aciklama = Yeni("Kırtasiye");
            Dialoglarla(() => ZaltaRioTests.Calistir(liste, "zCommandDigerOdeme_Execute", liste, EventArgs.Empty),
                Sec<HesapPlani>(h => h.Kodu == "100"),
                f =>
                {
                    var fis = (TediyeFisi)((EditForm)f).CurrentEntity;
                    Birak(f, "HesapPlani");
                    Gir(f, "NakitTutar", 40);
                    DovizGir(f, fis.VezneKasa, 40);
                    Gir(f, "Aciklama", aciklama);
                    var ex = Assert.Throws<NullException>(() => ZaltaRioTests.Calistir(f, "Kaydet"));
                    Assert.Contains("Alt Hesap Seçiniz", ex.Source);
                    Gir(f, "HesapPlani", Hesap("770"));
                    ZaltaRioTests.Calistir(f, "Kaydet");
                });
            ZaltaRioTests.Calistir(liste, "zCommandGoster_Execute", liste, EventArgs.Empty);
            var bulunan = liste.zGrid.DataSource.List.Cast<TediyeFisi>().Single(t => t.Aciklama == aciklama);
            Assert.Equal(40m, bulunan.NakitTutar);
            Assert.Equal("770", bulunan.HesapPlani.Kodu);
            liste.Close();
            // The desk's closing refuses a payment without a payment type (this form has no box for
            // one): the voucher is cancelled, so that the desk's later closings can be posted.
            bulunan.IptalFlg = "E";
            bulunan.Setting().Update();
        }

        // A payment line given the EFT type picks a bank, as its picker's list and an EFT line
        // reopened do: the box binds the line's bank and stays open.
        [Fact]
        public void TediyeSatiri_EftBankaSecer()
        {
            ZaltaRioTests.Giris();
            var satir = Service.CreateEntity<MuhTediyeFisiSatiri>(false);
            satir.OdemeTipi = NordeZa.MuhasebeTediyeFisiOdemeTipi.EFT;
            var form = new ZaltaRio.Forms.Muhasebe.MuhTediyeFisiSatiriEditForm();
            ZaltaRio.FenromexTools.Araclar.ShowForm(form, new CoreControls.Controls.ZEntitySource(satir), State.Insert);
            Application.DoEvents();
            ZaltaRioTests.Calistir(form, "zEnumComboBox1_SelectedChange", form, EventArgs.Empty);
            var kutu = (CoreControls.Controls.ZSelectedTextBox)form.Controls.Find("zSelectedTextBox1", true).Single();
            Assert.Equal("Banka", kutu.FieldName);
            Assert.False(kutu.ReadOnly);
            Dialoglarla(form.Close);
        }

        // The day screen closes the user's open desk: the closing takes the desk's open
        // payment voucher, whose date and amount can then no longer change; the last closing opens again.
        [Fact]
        public void KasaGunu_KapanisAcikFisiAlirAcilisBirakir()
        {
            var form = Goster<EditForm>("ZaltaRio.Forms.Muhasebe.KasaEditForm");
            var fis = Service.CreateEntity<TediyeFisi>(false);
            fis.TediyeFisTipi = NordeZa.MuhasebeTediyeFisiTipi.Diğer;
            fis.HesapPlani = Hesap("770");
            fis.TediyeTipi = Core.Model.Utility.Service.ReadCollection<TediyeTipi>(new Filtre("KasaTransferTipi", FiltreTipleri.EsitDegil, "E"), true, false).GetEntity<TediyeTipi>(0);
            fis.NakitTutar = 60;
            if (!fis.VezneKasa.ParaTipi.IsNull)
            {
                fis.ParaTipi = fis.VezneKasa.ParaTipi;
                fis.KurTutari = 1;
                fis.DovizTutari = 60;
            }
            fis.Aciklama = Yeni("Fotokopi");
            fis.Setting().Update();

            // The desk report of the open period lists the voucher.
            Dialoglarla(() => ZaltaRioTests.Calistir(form, "zCommandYazdir_Execute", form, EventArgs.Empty),
                f =>
                {
                    var kaynak = ((CoreControls.Forms.ReportViewer.ZReportViewer)f).LocalReport.DataSources.Cast<Microsoft.Reporting.WinForms.ReportDataSource>().Single(d => d.Name == "DataSet1_KASA_RAPOR_VIEW");
                    var satirlar = ((BindingSource)kaynak.Value).List.Cast<System.Data.DataRowView>();
                    Assert.Contains(satirlar, r => (string)r["ACIKLAMA"] == fis.Aciklama && (decimal)r["NAKIT_TUTAR"] == 60m);
                });
            Dialoglarla(() => ZaltaRioTests.Calistir(form, "zCommandKasayiKapat_Execute", form, EventArgs.Empty),
                Yanit(DialogResult.Yes), Yanit(DialogResult.OK));
            var kapanan = Core.Model.Utility.Service.ReadEntity<TediyeFisi>(fis.ID, true, false, null);
            Assert.False(kapanan.VezneKasaKapama.IsNull);
            Assert.Equal(fis.VezneKasa.ID, kapanan.VezneKasaKapama.VezneKasa.ID);
            var ex = Assert.Throws<NullException>(() => kapanan.Tarih = kapanan.Tarih.AddDays(-1));
            Assert.Contains("Kasa Kapatılmış", ex.Source);
            // Nor can its amount.
            ex = Assert.Throws<NullException>(() => Core.Model.Utility.Service.ReadEntity<TediyeFisi>(fis.ID, true, false, null).NakitTutar = 70);
            Assert.Contains("Kasa Kapatılmış", ex.Source);

            Dialoglarla(() => ZaltaRioTests.Calistir(form, "zCommandKasayiAc_Execute", form, EventArgs.Empty),
                Yanit(DialogResult.Yes), Yanit(DialogResult.OK));
            Assert.True(Core.Model.Utility.Service.ReadEntity<TediyeFisi>(fis.ID, true, false, null).VezneKasaKapama.IsNull);
            form.Close();
        }

        // A transfer sent to the user's desk from another desk shows that desk under Yollayan Kasa
        // in the day screen's Kasa'ya Girenler; the transfer and its slip are deleted afterwards.
        [Fact]
        public void KasaGunu_GelenTransferYollayanKasayiGosterir()
        {
            ZaltaRioTests.Giris();
            var kaynak = Core.Model.Utility.Service.ReadCollection<VezneKasa>(new Filtre("ID", FiltreTipleri.EsitDegil, Bellek().ID), true, false).GetEntity<VezneKasa>(0);
            var transfer = Service.CreateEntity<VezneKasaTransfer>(false);
            transfer.KaynakKasa = kaynak;
            transfer.HedefKasa = Bellek();
            transfer.GirenKullanici = "admin";
            transfer.GirisTarihi = DateTime.Now;
            transfer.Tutar = 5;
            transfer.Setting().Update();
            var form = Goster<EditForm>("ZaltaRio.Forms.Muhasebe.KasaEditForm");
            try
            {
                var grid = ((CoreControls.Controls.Grid.ZEditGrid)form.Controls.Find("zEditGridKasayaGirisler", true).Single()).DataGridViewControl;
                var satir = grid.Rows.Cast<DataGridViewRow>().Single(r => ((VezneKasaTransfer)r.DataBoundItem).ID == transfer.ID);
                Assert.Equal(kaynak.Adi, satir.Cells["YollayanKasaClm"].FormattedValue);
            }
            finally
            {
                form.Close();
                var session = new DbSession(true, 11);
                transfer.Setting().CurrentSession = session;
                transfer.KaynakTediyeFisi.Setting().CurrentSession = session;
                transfer.KaynakTediyeFisi.Setting().Delete();
                transfer.Setting().Delete();
                session.Commit(11);
            }
        }

        // A new cash desk is refused on a parent account and stored on a leaf one; its
        // movement is in the desk's statement (Kasa Hareket Föyü) and gives its balance in the list.
        [Fact]
        public void Kasa_YeniKasaHareketFoyuVeBakiyesi()
        {
            var liste = Goster<ListForm>("ZaltaRio.Forms.Muhasebe.Tanimlama.Kasa.KasaListForm");
            liste.Ekle();
            var form = Application.OpenForms.OfType<ZaltaRio.Forms.Muhasebe.Tanimlama.Kasa.KasaEditForm>().Last();
            Application.DoEvents();
            var kasa = form.CurrentEntity;
            Gir(form, "Adi", Yeni("Poliklinik Veznesi"));
            Gir(form, "ParaTipi", Bellek().ParaTipi);
            Gir(form, "HesapPlani", Hesap("100"));
            var ex = Assert.Throws<NullException>(() => ZaltaRioTests.Calistir(form, "Kaydet"));
            Assert.Contains("Alt Hesap Seçiniz", ex.Source);
            Gir(form, "HesapPlani", Hesap("100.01"));
            ZaltaRioTests.Calistir(form, "Kaydet");
            Dialoglarla(form.Close);
            Assert.True(kasa.ID > 0);

            var hareket = Service.CreateEntity<VezneKasaHareket>(false);
            hareket.Kasa = kasa;
            hareket.Tarih = DateTime.Now.AddMinutes(-5);
            hareket.Aciklama = "Açılış";
            hareket.BorcTutari = 300;
            hareket.Setting().Update();

            var kayitlar = Yenile<VezneKasa>(liste);
            Assert.Equal(300m, kayitlar.Single(k => k.ID == kasa.ID).BakiyeTutari);
            liste.zGrid.DataSource.Position = kayitlar.FindIndex(k => k.ID == kasa.ID);
            ZaltaRioTests.Calistir(liste, "zCommandHareketFoyu_Execute", liste, EventArgs.Empty);
            var foy = Application.OpenForms.OfType<ZaltaRio.Forms.Muhasebe.Tanimlama.Kasa.KasaExtreViewForm>().Last();
            Application.DoEvents();
            // Göster shows its wait window; its work fills the form on the UI thread, done when Exec returns.
            foy.komutlar.Single(k => k.Name == "zCommandGoster").Exec();
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is WaitForm && f.Visible);
            var rapor = CoreControlsTests.Controls<Microsoft.Reporting.WinForms.ReportViewer>(foy).Single();
            var satirlar = ((BindingSource)rapor.LocalReport.DataSources.Cast<Microsoft.Reporting.WinForms.ReportDataSource>().Single().Value).List.Cast<BankaCariHesapViewItem>();
            Assert.Contains(satirlar, r => r.Aciklama == "Açılış" && r.Tutar == 300m && r.BakiyeTutari == 300m);
            foy.Close();
            liste.Close();
        }

        // A cash desk's movements, two of them saved: the new-row line entered and left with nothing typed, by each
        // gesture, leaves no row and the program running (two of its cells clicked in turn, then the form
        // clicked, which validates it; its cell clicked twice, an edit begun, then another of its cells, the
        // new-row line below and another row; an edit begun as F2 does, left for another row); a row typed
        // there is the one more that Kaydet stores, as is one begun by an editor and another of its cells, and
        // one whose date is typed into the Tarih editor opened on the date it shows.
        [Fact]
        public void Kasa_HareketlerinYeniSatiriBosBirakilincaSatirEklenmez()
        {
            ZaltaRioTests.Giris();
            var kasa = Service.CreateEntity<VezneKasa>(false);
            kasa.Adi = "Yeni satır kasası " + DateTime.Now.Ticks % 1000000;
            kasa.ParaTipi = Bellek().ParaTipi;
            kasa.HesapPlani = Hesap("100.01");
            kasa.Setting().Update();
            foreach (string aciklama in new[] { "Yeni satır 1", "Yeni satır 2" })
            {
                var hareket = Service.CreateEntity<VezneKasaHareket>(false);
                hareket.Kasa = kasa;
                hareket.Tarih = DateTime.Now;
                hareket.Aciklama = aciklama;
                hareket.BorcTutari = 5;
                hareket.Setting().Update();
            }
            kasa = Core.Model.Utility.Service.ReadEntity<VezneKasa>(kasa.ID, true, false, null);
            Assert.Equal(2, kasa.Hareketler.Count);
            var form = new ZaltaRio.Forms.Muhasebe.Tanimlama.Kasa.VezneKasaHareketEditForm();
            ZaltaRio.FenromexTools.Araclar.ShowForm(form, new CoreControls.Controls.ZEntitySource(kasa), State.Insert);
            Application.DoEvents();
            DataGridView view = CoreControlsTests.Controls<CoreControls.Controls.Grid.ZEditGrid>(form).Single().DataGridViewControl;
            // A dialog shown meanwhile (an error) fails the test.
            Dialoglarla(() =>
            {
                Action<int, int> tikla = (sutun, satir) => VoucherEntryTests.Tikla(view, view.GetCellDisplayRectangle(sutun, satir, false));
                tikla(1, view.NewRowIndex);
                tikla(0, view.NewRowIndex);
                Assert.True(form.Validate(true));
                tikla(1, view.NewRowIndex);
                tikla(1, view.NewRowIndex);
                Assert.True(view.IsCurrentCellInEditMode);
                tikla(0, view.NewRowIndex);
                tikla(1, view.NewRowIndex);
                tikla(1, 0);
                view.CurrentCell = view.Rows[view.NewRowIndex].Cells[1];
                view.BeginEdit(true);
                view.CurrentCell = view.Rows[1].Cells[1];
                Assert.Equal(2, kasa.Hareketler.Count);
                Assert.Equal(3, view.Rows.Count);
                int satir = view.NewRowIndex;
                tikla(1, satir);
                VoucherEntryTests.Yaz(view, "Yeni satır 3");
                view.Focus();
                view.CurrentCell = view.Rows[satir].Cells[2];
                VoucherEntryTests.Yaz(view, "5");
                ZaltaRioTests.Calistir(form, "Kaydet");
                Assert.Equal(3, kasa.Hareketler.Count);
                Assert.All(kasa.Hareketler.Cast<VezneKasaHareket>(), h => Assert.True(h.ID > 0));
                // A row begun by an editor opened on the new-row line and another of its cells, then typed
                // and left for the new-row line below, is ended in the list: Kaydet stores it and keeps it.
                int yeni = view.NewRowIndex;
                tikla(1, yeni);
                tikla(1, yeni);
                tikla(2, yeni);
                tikla(1, yeni);
                VoucherEntryTests.Yaz(view, "Yeni satır 4");
                tikla(2, yeni);
                VoucherEntryTests.Yaz(view, "7");
                tikla(1, view.NewRowIndex);
                ZaltaRioTests.Calistir(form, "Kaydet");
                tikla(1, view.NewRowIndex);
                ZaltaRioTests.Calistir(form, "Kaydet");
                Assert.Equal(4, Core.Model.Utility.Service.ReadEntity<VezneKasa>(kasa.ID, true, false, null).Hareketler.Count);
                // A date typed into the Tarih editor opened on the date it shows (the new-row line's cell
                // clicked twice) replaces that date: Kaydet stores the date typed.
                int tarihli = view.NewRowIndex;
                tikla(0, tarihli);
                tikla(0, tarihli);
                VoucherEntryTests.Yaz(view, "041220261030");
                tikla(1, tarihli);
                VoucherEntryTests.Yaz(view, "Yeni satır 5");
                tikla(2, tarihli);
                VoucherEntryTests.Yaz(view, "9");
                ZaltaRioTests.Calistir(form, "Kaydet");
                Assert.Equal(new DateTime(2026, 12, 4, 10, 30, 0), Core.Model.Utility.Service.ReadEntity<VezneKasa>(kasa.ID, true, false, null).Hareketler.Cast<VezneKasaHareket>().Single(h => h.Aciklama == "Yeni satır 5").Tarih);
            });
            Dialoglarla(form.Close);
        }

        // A new bank account through the host's list is refused without its branch and stored
        // with it; its movement is in its statement (Hesap Extresi) and balance. Added while the
        // list's search box holds text, it stays in the list when the search is cleared.
        [Fact]
        public void Banka_YeniHesapExtresiVeBakiyesi()
        {
            var liste = Goster<ListForm>("ZaltaRio.Forms.Muhasebe.Tanimlama.BankaListForm");
            Bekle(() => liste.zGrid.DataSource.Liste != null);
            var arama = ((CoreControls.Controls.Grid.ZTextBoxColumn)liste.zGrid.Columns["AdiClm"]).SearchControl;
            arama.Text = "Örnek Bankası";
            liste.Ekle();
            var form = Application.OpenForms.OfType<ZaltaRio.Forms.Muhasebe.Tanimlama.BankaEditForm>().Last();
            Application.DoEvents();
            var banka = form.CurrentEntity;
            Gir(form, "Adi", Yeni("Örnek Bankası"));
            Gir(form, "DovizTipi", Bellek().ParaTipi);
            Gir(form, "HesapPlani", Hesap("102.01"));
            var ex = Assert.Throws<NullException>(() => ZaltaRioTests.Calistir(form, "Kaydet"));
            Assert.Contains("Şube Adını", ex.Source);
            Gir(form, "SubeAdi", "Merkez");
            ZaltaRioTests.Calistir(form, "Kaydet");
            Dialoglarla(form.Close);
            Assert.True(banka.ID > 0);
            Assert.Single(liste.zGrid.DataSource.List.Cast<object>(), b => b == banka);
            arama.Text = "";
            Assert.Contains(banka, liste.zGrid.DataSource.List.Cast<object>());

            var hareket = Service.CreateEntity<BankaHareketi>(false);
            hareket.Banka = banka;
            hareket.Tarih = DateTime.Now.AddMinutes(-5);
            hareket.Aciklama = "Havale girişi";
            hareket.BorcTutari = 1500;
            hareket.Setting().Update();

            var kayitlar = Yenile<NordeZa.Entity.Muhasebe.Banka>(liste);
            Assert.Equal(1500m, kayitlar.Single(b => b.ID == banka.ID).BakiyeTutari);
            liste.zGrid.DataSource.Position = kayitlar.FindIndex(b => b.ID == banka.ID);
            Dialoglarla(() => ZaltaRioTests.Calistir(liste, "zCommandHesapExtresi_Execute", liste, EventArgs.Empty),
                f =>
                {
                    ZaltaRioTests.Calistir(f, "zCommandGoster_Execute", f, EventArgs.Empty);
                    var rapor = CoreControlsTests.Controls<Microsoft.Reporting.WinForms.ReportViewer>(f).Single();
                    var satirlar = ((BindingSource)rapor.LocalReport.DataSources.Cast<Microsoft.Reporting.WinForms.ReportDataSource>().Single().Value).List.Cast<BankaCariHesapViewItem>();
                    Assert.Contains(satirlar, r => r.Aciklama == "Havale girişi" && r.Tutar == 1500m && r.BakiyeTutari == 1500m);
                });
            // Its movements (Hareketler): the new-row line's Tarih clicked twice shows the date of the row
            // begun there and keeps it, so the row typed there is stored; a date typed into the saved row
            // and left with Tab is stored by Kaydet.
            Dialoglarla(() => ZaltaRioTests.Calistir(liste, "zCommandHareketler_Execute", liste, EventArgs.Empty),
                f =>
                {
                    var view = CoreControlsTests.Controls<CoreControls.Controls.Grid.ZEditGrid>(f).Single().DataGridViewControl;
                    Action<int, int> tikla = (sutun, satir) => VoucherEntryTests.Tikla(view, view.GetCellDisplayRectangle(sutun, satir, false));
                    int yeniSatir = view.NewRowIndex;
                    tikla(0, yeniSatir);
                    tikla(0, yeniSatir);
                    var yeni = (BankaHareketi)view.Rows[yeniSatir].DataBoundItem;
                    Assert.Equal(yeni.Tarih.ToString("g"), ((CoreControls.Controls.Grid.DateTimeEditingControl)view.EditingControl).Value.ToString("g"));
                    tikla(1, yeniSatir);
                    VoucherEntryTests.Yaz(view, "Masraf");
                    view.Focus();
                    view.CurrentCell = view.Rows[yeniSatir].Cells[2];
                    VoucherEntryTests.Yaz(view, "75");
                    ZaltaRioTests.Calistir(f, "Kaydet");
                    Assert.True(yeni.ID > 0);

                    int satir = view.Rows.Cast<DataGridViewRow>().Single(r => r.DataBoundItem is BankaHareketi && ((BankaHareketi)r.DataBoundItem).ID == hareket.ID).Index;
                    tikla(0, satir);
                    VoucherEntryTests.Yaz(view, "010320081200");
                    // Tab, its key-down handed to the date's box as Mono's loop does, which takes it there.
                    var kutu = CoreControlsTests.Controls<MaskedTextBox>(view).Single(k => k.Focused);
                    var tab = Message.Create(kutu.Handle, 0x0100, (IntPtr)Keys.Tab, IntPtr.Zero);
                    Assert.True(kutu.PreProcessMessage(ref tab));
                    // Kaydet's button can be clicked (Mono's PerformClick does not ask).
                    var kaydet = CoreControlsTests.Controls<ToolStrip>(f).SelectMany(t => t.Items.OfType<ToolStripButton>()).Single(b => b.Text == "&Kaydet");
                    Assert.True(kaydet.Enabled);
                    kaydet.PerformClick();
                    Assert.Equal(new DateTime(2008, 3, 1, 12, 0, 0), Core.Model.Utility.Service.ReadEntity<BankaHareketi>(new Filtre("ID", FiltreTipleri.Esit, hareket.ID), true).Tarih);

                    // Ctrl+S, Shift+A and Ctrl+C, real keys, on the saved row's Açıklama and Tarih not in
                    // edit: no edit begins, the row keeps its values and Kaydet has nothing to store.
                    System.Diagnostics.Process.Start("xdotool", "windowfocus " + f.Handle).WaitForExit();
                    foreach (int sutun in new[] { 1, 0 })
                    {
                        tikla(2, satir);
                        tikla(sutun, satir);
                        System.Diagnostics.Process.Start("xdotool", "key ctrl+s shift+a ctrl+c").WaitForExit();
                        for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                        Assert.False(view.IsCurrentCellInEditMode);
                    }
                    Assert.False(kaydet.Enabled);
                    var kayitli = Core.Model.Utility.Service.ReadEntity<BankaHareketi>(new Filtre("ID", FiltreTipleri.Esit, hareket.ID), true);
                    Assert.Equal("Havale girişi", kayitli.Aciklama);
                    Assert.Equal(new DateTime(2008, 3, 1, 12, 0, 0), kayitli.Tarih);
                });
            liste.Close();
        }

        // A contracted institution through the host's list is refused without its main
        // institution, stored with it and listed again.
        [Fact]
        public void AnlasmaliKurum_AnaKurumsuzReddedilirKaydedilenListelenir()
        {
            var liste = Goster<ListForm>("ZaltaRio.Forms.Fenromex.AnlasmaliKurumListForm");
            liste.Ekle();
            var form = Application.OpenForms.OfType<ZaltaRio.Forms.Fenromex.AnlasmaliKurumEditForm>().Last();
            Application.DoEvents();
            var kurum = form.CurrentEntity;
            string ad = Yeni("Örnek Sigorta");
            Gir(form, "Adi", ad);
            Gir(form, "HesapPlani", Hesap("120.01"));
            var ex = Assert.Throws<NullException>(() => ZaltaRioTests.Calistir(form, "Kaydet"));
            Assert.Contains("Ana Kurumu", ex.Source);
            Gir(form, "AnaKurumu", Core.Model.Utility.Service.ReadCollection<NordeZa.Entity.Fenromex.AnlasmaliAnaKurum>().GetEntity<NordeZa.Entity.Fenromex.AnlasmaliAnaKurum>(0));
            ZaltaRioTests.Calistir(form, "Kaydet");
            Dialoglarla(form.Close);
            Assert.True(kurum.ID > 0);

            var bulunan = Yenile<CariHesap>(liste).Single(k => k.ID == kurum.ID);
            Assert.Equal(ad, bulunan.Adi);
            Assert.Equal("120.01", bulunan.HesapPlani.Kodu);
            liste.Close();
        }

        // Ana Hesaplar on the contracted institutions lists the main institutions, not those
        // under another one.
        [Fact]
        public void AnlasmaliKurum_AnaHesaplarAltKurumlariGostermez()
        {
            var liste = Goster<ListForm>("ZaltaRio.Forms.Fenromex.AnlasmaliKurumListForm");
            var ana = Core.Model.Utility.Service.ReadEntity<CariHesap>(5501L, true, false, null);
            var alt = Service.CreateEntity<CariHesap>(false);
            alt.Adi = Yeni("Örnek Sigorta Şubesi");
            alt.HesapPlani = Hesap("120.01");
            alt.AnaKurumu = ana.AnaKurumu;
            alt.UstCariHesap = ana;
            alt.Setting().Update();
            Yenile<CariHesap>(liste);
            ZaltaRioTests.Calistir(liste, "zCommandAnaHesaplar_Execute", liste, EventArgs.Empty);
            var kayitlar = liste.zGrid.DataSource.List.Cast<CariHesap>().ToList();
            Assert.Contains(kayitlar, k => k.ID == ana.ID);
            Assert.DoesNotContain(kayitlar, k => k.ID == alt.ID);
            liste.Close();
        }

        // A supplier through the host's list is refused without its group and stored with it;
        // what is owed to it is in its statement (Hesap Extresi) and balance.
        [Fact]
        public void SaticiFirma_GrupsuzReddedilirHesapExtresiVeBakiyesi()
        {
            var liste = Goster<ListForm>("ZaltaRio.Forms.Fenromex.Tanimlama.SaticiFirmaListForm");
            liste.Ekle();
            var form = Application.OpenForms.OfType<ZaltaRio.Forms.Fenromex.Tanimlama.SaticiFirmaEditForm>().Last();
            Application.DoEvents();
            var firma = form.CurrentEntity;
            Gir(form, "Adi", Yeni("Medikal Ltd."));
            var ex = Assert.Throws<NullException>(() => ZaltaRioTests.Calistir(form, "Kaydet"));
            Assert.Contains("Grubunu", ex.Source);
            Gir(form, "Grup", Core.Model.Utility.Service.ReadCollection<NordeZa.Entity.Fenromex.SaticiFirmaGrup>().GetEntity<NordeZa.Entity.Fenromex.SaticiFirmaGrup>(0));
            ZaltaRioTests.Calistir(form, "Kaydet");
            Dialoglarla(form.Close);
            Assert.True(firma.ID > 0);

            var hareket = Service.CreateEntity<SaticiFirmaHareket>(false);
            hareket.SaticiFirma = firma;
            hareket.Tarih = DateTime.Now.AddMinutes(-5);
            hareket.Aciklama = "Devir";
            hareket.AlacakTutari = 800;
            hareket.Setting().Update();

            var kayitlar = Yenile<SaticiFirma>(liste);
            Assert.Equal(800m, kayitlar.Single(k => k.ID == firma.ID).BakiyeTutari);
            liste.zGrid.DataSource.Position = kayitlar.FindIndex(k => k.ID == firma.ID);
            Dialoglarla(() => ZaltaRioTests.Calistir(liste, "zCommandExtre_Execute", liste, EventArgs.Empty),
                f =>
                {
                    ZaltaRioTests.Calistir(f, "zCommandGoster_Execute", f, EventArgs.Empty);
                    var rapor = CoreControlsTests.Controls<Microsoft.Reporting.WinForms.ReportViewer>(f).Single();
                    var satirlar = ((BindingSource)rapor.LocalReport.DataSources.Cast<Microsoft.Reporting.WinForms.ReportDataSource>().Single().Value).List.Cast<BankaCariHesapViewItem>();
                    Assert.Contains(satirlar, r => r.Aciklama == "Devir" && r.Tutar == 800m && r.BakiyeTutari == 800m);
                });
            liste.Close();
        }

        static void Sec(ListForm liste, BaseEntity kayit)
        {
            var grid = CoreControlsTests.Controls<DataGridView>(liste.zGrid).First();
            grid.ClearSelection();
            foreach (DataGridViewRow satir in grid.Rows)
                if (satir.DataBoundItem == kayit)
                    satir.Selected = true;
        }

        // The host's sales-invoice list refuses to add an invoice (they come from the hospital
        // program), finds the seeded one and gives it the number typed in (Toplu Sıra Numarası Ver),
        // stored and listed again.
        [Fact]
        public void Fatura_BulunurSiraNumarasiVerilir()
        {
            var liste = Goster<ListFormExpando>("ZaltaRio.Forms.Muhasebe.Finans.FaturaListFormYeni");
            var ex = Assert.Throws<NullException>(() => liste.Ekle());
            Assert.Contains("Ekleme", ex.Source);
            ZaltaRioTests.Calistir(liste, "zCommandAra_Execute", liste, EventArgs.Empty);
            var fatura = liste.zGrid.DataSource.List.Cast<Fatura>().Single(f => f.ID == 5501);
            Sec(liste, fatura);
            string no = (2000 + DateTime.Now.Ticks % 1000).ToString();
            Dialoglarla(() => ZaltaRioTests.Calistir(liste, "zCommandTopluSeriNoVer_Execute", liste, EventArgs.Empty),
                Yanit(DialogResult.Yes),
                f =>
                {
                    CoreControlsTests.Controls<CoreControls.Controls.ZTextBox>(f).Single().Text = no;
                    ZaltaRioTests.Calistir(f, "buttonOk_Click", f, EventArgs.Empty);
                },
                Yanit(DialogResult.OK));
            Assert.Equal(no, Core.Model.Utility.Service.ReadEntity<Fatura>(5501L, true, false, null).SiraNo);
            ZaltaRioTests.Calistir(liste, "zCommandAra_Execute", liste, EventArgs.Empty);
            Assert.Equal(no, liste.zGrid.DataSource.List.Cast<Fatura>().Single(f => f.ID == 5501).SiraNo);
            liste.Close();
        }

        // Sadece Ücretli Hasta Faturaları keeps the invoices made to the patient account (type H):
        // the seeded institution invoice is left out, a patient invoice is listed. An institution
        // picked in the account box keeps its own invoices, not another institution's.
        [Fact]
        public void Fatura_UcretliHastaVeKurumSecimiyleDaralir()
        {
            ZaltaRioTests.Giris();
            long id;
            using (var oturum = new DbSession(false, "UcretliHasta"))
            {
                oturum.Command.CommandText = "INSERT INTO FATURA (MUHASEBE_FLG, CARI_MUSTERI_ID, CARI_MUSTERI_TIP, FRM_TIP, TARIH, FAT_TUTAR, FAT_KDV, FAT_GENEL_TOPLAM, IPTAL_FLG, SERINO, SIRANO, YAZDIRILDI, FORM_ID, BALYA_ID)"
                    + " VALUES ('H', 0, 'H', 0, '2008-03-11', 50, 10, 60, 'H', 'U', '1', 'H', 0, 0); SELECT @@IDENTITY";
                id = Convert.ToInt64(oturum.Command.ExecuteScalar());
            }
            var liste = Goster<ZaltaRio.Forms.Muhasebe.Finans.FaturaListFormYeni>("ZaltaRio.Forms.Muhasebe.Finans.FaturaListFormYeni");
            var ucretli = VoucherInvoiceJobsTests.Alan<CoreControls.Controls.ZCheckBox>(liste, "zCheckBoxSadeceUcretliHastalar");
            try
            {
                ucretli.Checked = true;
                ZaltaRioTests.Calistir(liste, "zCommandAra_Execute", liste, EventArgs.Empty);
                var faturalar = liste.zGrid.DataSource.List.Cast<Fatura>().ToList();
                Assert.Contains(faturalar, f => f.ID == id);
                Assert.DoesNotContain(faturalar, f => f.ID == 5501);
                ucretli.Checked = false;
                liste.zSelectedTextBoxCariHesap.SelectParameter.Selections = new EntityList<BaseEntity> { Core.Model.Utility.Service.ReadEntity<CariHesap>(5501L, true, true, null) };
                liste.zSelectedTextBoxCariHesap.Text = "Örnek Sigorta A.Ş.";
                ZaltaRioTests.Calistir(liste, "zCommandAra_Execute", liste, EventArgs.Empty);
                Assert.Equal(new long[] { 5501 }, liste.zGrid.DataSource.List.Cast<Fatura>().Select(f => f.CariMusteriID).Distinct());
            }
            finally
            {
                liste.Close();
                using (var oturum = new DbSession(false, "UcretliHasta"))
                    oturum.ExecuteSqlScript("DELETE FROM FATURA WHERE FATURA_ID = " + id, null);
            }
        }

        // The host's purchase-invoice list refuses to post with nothing chosen, finds the seeded
        // invoice and gives it the due days typed in (Vade Gününü Değiştir), stored and listed again.
        [Fact]
        public void AlisFatura_BulunurVadesiDegistirilir()
        {
            var liste = Goster<ListFormExpando>("ZaltaRio.Forms.Muhasebe.Finans.AlisFaturaListFormYeni");
            var ex = Assert.Throws<NullException>(() => ZaltaRioTests.Calistir(liste, "zCommandTekFisOlustur_Execute", liste, EventArgs.Empty));
            Assert.Contains("Seçim Yapınız", ex.Source);
            ZaltaRioTests.Calistir(liste, "zCommandAra_Execute", liste, EventArgs.Empty);
            var fatura = liste.zGrid.DataSource.List.Cast<AlisFatura>().Single(f => f.ID == 5501);
            Sec(liste, fatura);
            int gun = 40 + (int)(DateTime.Now.Ticks % 50);
            Dialoglarla(() => ZaltaRioTests.Calistir(liste, "zCommandTopluVadeDegistir_Execute", liste, EventArgs.Empty),
                f =>
                {
                    CoreControlsTests.Controls<CoreControls.Controls.ZTextBox>(f).Single().Text = gun.ToString();
                    ZaltaRioTests.Calistir(f, "buttonOk_Click", f, EventArgs.Empty);
                });
            Assert.Equal(gun, Core.Model.Utility.Service.ReadEntity<AlisFatura>(5501L, true, false, null).VadeGun);
            ZaltaRioTests.Calistir(liste, "zCommandAra_Execute", liste, EventArgs.Empty);
            Assert.Equal(gun, liste.zGrid.DataSource.List.Cast<AlisFatura>().Single(f => f.ID == 5501).VadeGun);
            liste.Close();
        }

        // A waybill through the host's list is refused without its supplier, stored with it
        // and found by its number; opened again, İptal ET cancels it (user and time recorded), and
        // the search lists it only with the cancelled ones asked for.
        [Fact]
        public void Irsaliye_FirmasizReddedilirKaydedilenIptalEdilir()
        {
            var liste = Goster<ListFormExpando>("ZaltaRio.Forms.Stok.IrsaliyeListForm");
            liste.Ekle();
            var form = Application.OpenForms.OfType<ZaltaRio.Forms.Stok.IrsaliyeEditForm>().Last();
            Application.DoEvents();
            var irsaliye = form.CurrentEntity;
            string no = Yeni("IRS");
            Gir(form, "No", no);
            Gir(form, "Tarih", DateTime.Today);
            var ex = Assert.Throws<NullException>(() => ZaltaRioTests.Calistir(form, "Kaydet"));
            Assert.Contains("Firmayı", ex.Source);
            Gir(form, "Firma", Core.Model.Utility.Service.ReadEntity<SaticiFirma>(5501L, true, false, null));
            ZaltaRioTests.Calistir(form, "Kaydet");
            Dialoglarla(form.Close);
            Assert.True(irsaliye.ID > 0);

            // The waybill number typed into the search panel.
            ((CoreControls.Controls.ZTextBox)liste.GetType().GetField("zTextBoxIrsaliyeNo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(liste)).Text = no;
            ZaltaRioTests.Calistir(liste, "zCommandGoster_Execute", liste, EventArgs.Empty);
            var bulunan = liste.zGrid.DataSource.List.Cast<AlisIrsaliye>().Single();
            Assert.Equal(5501L, bulunan.Firma.ID);
            liste.Degistir(liste.EditForm, State.Update);
            var duzenle = Application.OpenForms.OfType<ZaltaRio.Forms.Stok.IrsaliyeEditForm>().Last();
            Application.DoEvents();
            ZaltaRioTests.Calistir(duzenle, "zCommandIptalEt_Execute", duzenle, EventArgs.Empty);
            ZaltaRioTests.Calistir(duzenle, "Kaydet");
            Dialoglarla(duzenle.Close);
            var iptal = Core.Model.Utility.Service.ReadEntity<AlisIrsaliye>(irsaliye.ID, true, false, null);
            Assert.Equal(EvetHayirFlg.Evet, iptal.IptFlg);
            Assert.Equal("admin", iptal.IptalEdenKullanici);
            // Göster leaves it out until İptal Edilenleri Göster is checked.
            ZaltaRioTests.Calistir(liste, "zCommandGoster_Execute", liste, EventArgs.Empty);
            Assert.Empty(liste.zGrid.DataSource.List);
            VoucherInvoiceJobsTests.Alan<CoreControls.Controls.ZCheckBox>(liste, "zCheckBoxIptal").Checked = true;
            ZaltaRioTests.Calistir(liste, "zCommandGoster_Execute", liste, EventArgs.Empty);
            Assert.Equal(irsaliye.ID, liste.zGrid.DataSource.List.Cast<AlisIrsaliye>().Single().ID);
            liste.Close();
        }

        // A cheque paid to a supplier from the host's cheque list is refused without the bank
        // it is drawn on, stored with it and listed among the cheques by due date.
        [Fact]
        public void Cek_BankasizReddedilirKaydedilenListelenir()
        {
            var liste = Goster<ListForm>("ZaltaRio.Forms.Muhasebe.Finans.CekTakipListForm");
            string referans = Yeni("ÇEK");
            Dialoglarla(() => ZaltaRioTests.Calistir(liste, "zCommandFirmayaOdeme_Execute", liste, EventArgs.Empty),
                f =>
                {
                    var fis = (TediyeFisi)((EditForm)f).CurrentEntity;
                    Assert.Equal(NordeZa.MuhasebeTediyeFisiOdemeTipi.Firma_Çeki, fis.OdemeTipi);
                    Gir(f, "CariHesap", Core.Model.Utility.Service.ReadEntity<SaticiFirma>(5501L, true, false, null));
                    Gir(f, "NakitTutar", 500);
                    DovizGir(f, fis.VezneKasa, 500);
                    Gir(f, "VadeTarihi", DateTime.Today.AddDays(45));
                    Gir(f, "ReferansNo", referans);
                    var ex = Assert.Throws<NullException>(() => ZaltaRioTests.Calistir(f, "Kaydet"));
                    Assert.Contains("Banka'yı", ex.Source);
                    Gir(f, "Banka", Core.Model.Utility.Service.ReadEntity<NordeZa.Entity.Muhasebe.Banka>(5501L, true, false, null));
                    ZaltaRioTests.Calistir(f, "Kaydet");
                });
            ZaltaRioTests.Calistir(liste, "zCommandAra_Execute", liste, EventArgs.Empty);
            var cekler = liste.zGrid.DataSource.List.Cast<TediyeFisi>().ToList();
            var cek = cekler.Single(c => c.ReferansNo == referans);
            Assert.Equal(500m, cek.NakitTutar);
            Assert.Equal(5501L, cek.Banka.ID);
            Assert.Equal(cekler.OrderBy(c => c.VadeTarihi).Select(c => c.ID), cekler.Select(c => c.ID));

            // The monthly distribution sums the cheques due from the date given: from the cheque's
            // due day it holds the cheque, from the day after it no longer does.
            ((RadioButton)liste.Controls.Find("zRadioButtonAylikVadeler", true)[0]).Checked = true;
            Func<DateTime, decimal> dagilim = baslangic =>
            {
                decimal toplam = 0;
                ((CoreControls.Controls.ZDateTimeGroupBox)liste.Controls.Find("zDateTimeGroupBox1", true)[0]).Tarih1 = baslangic;
                Dialoglarla(() => ZaltaRioTests.Calistir(liste, "zCommandAra_Execute", liste, EventArgs.Empty),
                    f => toplam = ((BindingSource)CoreControlsTests.Controls<Microsoft.Reporting.WinForms.ReportViewer>(f).Single().LocalReport.DataSources
                        .Cast<Microsoft.Reporting.WinForms.ReportDataSource>().Single().Value).List.Cast<NordeZa.Entity.Muhasebe.Raporlama.CekAylikDagilim>().Sum(d => d.Toplam));
                return toplam;
            };
            Assert.True(dagilim(cek.VadeTarihi.Date) - dagilim(cek.VadeTarihi.Date.AddDays(1)) >= 500m);
            liste.Close();
        }
    }
}

using System;
using System.Linq;
using System.Windows.Forms;
using Core.Model;
using Core.Model.Exceptions;
using CoreControls.Forms;
using NordeZa.Entity.DoktorIslem;
using NordeZa.Entity.Fenromex;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The hospital host's jobs: the forms the hospital program opens through FenromexTools
    /// (by name, or by its own calls), signed in once through the login form; seed rows of
    /// db/57-host-hospital-seed.sql.
    /// </summary>
    [Collection("ZaltaRio")]
    public class HostHospitalJobsTests
    {
        /// <summary>Runs the action on the next dialog of type T once it is shown (on the modal call's loop).</summary>
        static void Cevapla<T>(Action<T> cevap) where T : Form
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault();
                if (form == null || !form.Visible) return;
                timer.Stop();
                cevap(form);
            };
            timer.Start();
        }

        /// <summary>Closes the next message box (Mono's MessageBox form) as its OK button does; its text goes to mesaj.</summary>
        static void MesajiKapat(Action<string> mesaj)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form kutu = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (kutu == null) return;
                timer.Stop();
                mesaj(string.Join(" ", CoreControlsTests.Controls<Control>(kutu).Select(c => c.Text)) + " " + kutu.Text);
                kutu.Close();
            };
            timer.Start();
        }

        /// <summary>Enters a value into a control as the user does: the control is made the active one,
        /// takes the value and is left (validated), which writes it to its entity.</summary>
        static void Yaz(Form form, Control kontrol, Action<Control> gir)
        {
            form.ActiveControl = kontrol;
            gir(kontrol);
            form.Validate();
        }

        /// <summary>Signs in; the host's login (FenromexTools.SetLoginSettings) loads the entities and parameters through Araclar.</summary>
        static void Giris()
        {
            ZaltaRioTests.Giris();
            Assert.NotNull(ZaltaRio.FenromexTools.Araclar);
        }

        /// <summary>Opens a form by name as the host's FenromexTools.ShowForm does; returns it, a list once
        /// its background load is done.</summary>
        static T Goster<T>(string formAdi) where T : Form
        {
            Giris();
            ZaltaRio.FenromexTools.ShowForm(formAdi);
            Application.DoEvents();
            T form = Application.OpenForms.OfType<T>().Last(f => f.GetType().FullName == formAdi);
            if (form is ListForm)
                HospitalJobsTests.Yuklendi(form as ListForm);
            return form;
        }

        /// <summary>Runs the list form's Ekle command as its toolbar does; returns the edit form it opens.</summary>
        static T Ekle<T>(ListForm liste) where T : EditForm
        {
            liste.Ekle();
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Last();
        }

        // The host opens the possible-case form of a diagnosis; its place is picked through the
        // address picker; without an address it is refused, with one it is stored and listed again in
        // the case list with its form, service and doctor.
        [Fact]
        public void OlasiVaka_AdressizReddedilirKaydedilenListelenir()
        {
            Giris();
            // The doctor enters a contagious diagnosis as a possible case (O) on the patient's form.
            var tani = Service.CreateEntity<DoktorTani>(false);
            tani.Teshis = Utility.Service.ReadEntity<Tani>(5701L, false);
            tani.FormItem = Utility.Service.ReadEntity<HastaFormItem>(5701L, false);
            tani.Form = tani.FormItem.HastaForm;
            tani.Tip = "K";
            tani.VakaTuru = "O";
            tani.Setting().Update();
            Exception red = null, hata = null;
            Cevapla<ZaltaRio.Forms.DoktorFormlari.BulasiciHastalikOlasiVakaEditForm>(form =>
            {
                try
                {
                    var vaka = form.CurrentEntity;
                    // The place is picked through its box's address picker: the province in the picker's
                    // first box, then its Seç, as the user clicks them; leaving the box writes it to the case.
                    Exception secimHatasi = null;
                    Cevapla<ZaltaRio.Forms.AdresSelectForm>(secici =>
                    {
                        try
                        {
                            Cevapla<OrtakSecimEkrani>(il =>
                            {
                                il.zEntitySource.Position = il.zEntitySource.IndexOf(il.zEntitySource.List.Cast<SbtAdres>().Single(a => a.ID == 5701));
                                il.SelectAction();
                            });
                            ((CoreControls.Controls.ZSelectedTextBox)secici.Controls.Find("zSelectedTextBox1", true)[0]).RunSelectAction();
                            for (int i = 0; i < 250 && secici.zGrid.DataSource.Count == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                            CoreControlsTests.Controls<ToolStrip>(secici).SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == "Seç").PerformClick();
                        }
                        catch (Exception ex) { secimHatasi = ex; }
                    });
                    var yer = (CoreControls.Controls.ZSelectedTextBox)form.Controls.Find("zSelectedTextBox2", true)[0];
                    // The case form has the X focus, as when the user has clicked in it.
                    System.Diagnostics.Process.Start("xdotool", "windowfocus " + form.Handle).WaitForExit();
                    Application.DoEvents();
                    yer.Focus();
                    yer.RunSelectAction();
                    if (secimHatasi != null)
                        throw secimHatasi;
                    // The wait window of the picker's first load went away with it.
                    Assert.Empty(Application.OpenForms.OfType<CoreControls.Forms.WaitForm>());
                    form.Controls.Find("zSelectedTextBox1", true)[0].Focus();
                    Assert.Equal("Ankara", vaka.KlinikBelirtilerinBasladigiYer.Adi);
                    // The date is picked through its box's calendar button (the box shows the empty date
                    // the calendar opens on today for); leaving the box writes it to the case.
                    var tarih = form.Controls.Find("zDateTimeBox2", true)[0];
                    Cevapla<Form>(takvim =>
                    {
                        var ay = CoreControlsTests.Controls<MonthCalendar>(takvim).SingleOrDefault();
                        if (ay == null) return;
                        ay.SetDate(new DateTime(2008, 3, 8));
                        takvim.DialogResult = DialogResult.OK;
                        takvim.Close();
                    });
                    tarih.Focus();
                    CoreControlsTests.Controls<Button>(tarih).Single().PerformClick();
                    form.Controls.Find("zSelectedTextBox1", true)[0].Focus();
                    Assert.Equal(new DateTime(2008, 3, 8), vaka.KlinikBelirtilerinBasladigiTarih);
                    red = Record.Exception(() => Komut(form, "Save").Exec());
                    // A row is added to each grid, then filled in, as the user does.
                    var adres = Service.CreateEntity<BHOVAdres>(false);
                    vaka.Adresler.Add(adres);
                    adres.Adres = vaka.KlinikBelirtilerinBasladigiYer;
                    adres.AdresTipi = Utility.Service.ReadEntity<SbtAdresTipi>(5701L, false);
                    adres.AcikAdres = "Kızılay Mah. 3. Sok. No:5";
                    var kriter = Service.CreateEntity<BHOVTani>(false);
                    vaka.OlasiVakaTaniKrtilerleri.Add(kriter);
                    kriter.Tani = Utility.Service.ReadEntity<SbtOlasiTaniKriteri>(5701L, false);
                    Komut(form, "zCommandSaveClose").Exec();
                }
                catch (Exception ex) { hata = ex; }
                // A dialog left open is closed as its window's close button does; a question
                // whether to save what is on it is answered No.
                if (form.Visible)
                    VoucherInvoiceJobsTests.Yanitla(null, form.Close, DialogResult.No);
            });
            ZaltaRio.FenromexTools.BulasiciHastalikFormu(tani.ID.ToString());
            Assert.Null(hata);
            Assert.IsType<NullException>(red);
            Assert.Contains("Adres", red.Source);

            var okunan = Utility.Service.ReadEntity<BulasiciHastalikOlasiVaka>(new Filtre("DoktorTani", FiltreTipleri.Esit, tani), false);
            Assert.False(okunan.IsNull);
            Assert.Equal("Kızılay Mah. 3. Sok. No:5", okunan.Adresler.GetEntity<BHOVAdres>(0).AcikAdres);
            Assert.Equal("A00", okunan.OlasiVakaTaniKrtilerleri.GetEntity<BHOVTani>(0).Tani.Kodu);

            var liste = Goster<ListForm>("ZaltaRio.Forms.DoktorFormlari.BulasiciHastalikVakaListForm");
            Assert.Contains(liste.zGrid.DataSource.List.Cast<BulasiciHastalikOlasiVaka>(), v => v.ID == okunan.ID && v.DoktorTani.Teshis.Kodu == "A00");
            // Its row shows the patient's form, the service and the doctor of the form item.
            var satir = liste.zGrid.DataGridViewControl.Rows.Cast<DataGridViewRow>().Single(r => ((BulasiciHastalikOlasiVaka)r.DataBoundItem).ID == okunan.ID);
            Assert.Equal(new[] { "5701", "Dahiliye", "Mehmet Öztürk", "Olası Vaka" },
                new[] { "FormNoClm", "HastaFormItemClm", "DoktoruClm", "VakaTuruClm" }.Select(k => Convert.ToString(satir.Cells[k].FormattedValue)));
            liste.Close();
        }

        // An admission type without a follow-up type is refused; a full one is stored and listed.
        [Fact]
        public void HastaKabulSekli_TakipTipsizReddedilirKaydedilenListelenir()
        {
            var liste = Goster<ListForm>("ZaltaRio.Forms.Fenromex.Tanimlama.HastaKabul.HastaKabulSekliListForm");
            var form = Ekle<ZaltaRio.Forms.Fenromex.Tanimlama.HastaKabul.HastaKabulSekliEditForm>(liste);
            var sekil = form.CurrentEntity;
            sekil.Adi = "Acil Muayene " + DateTime.Now.Ticks % 100000;
            sekil.TedaviTipi = Utility.Service.ReadEntity<HastaKabulTedaviTipi>(5701L, false);
            sekil.AltFormTipi = Utility.Service.ReadEntity<HastaKabulAltFormTipi>(5701L, false);
            var ex = Assert.Throws<NullException>(() => Komut(form, "Save").Exec());
            Assert.Contains("Takip Tipi", ex.Source);
            sekil.TakipTipi = Utility.Service.ReadEntity<HastaKabulTakipTipi>(5701L, false);
            form.ValidateChildren();
            Komut(form, "Save").Exec();
            form.Dispose();

            Assert.Contains(liste.zGrid.DataSource.List.Cast<HastaKabulSekli>(), s => s.Adi == sekil.Adi);
            var okunan = Utility.Service.ReadEntity<HastaKabulSekli>(new Filtre("Adi", FiltreTipleri.Esit, sekil.Adi), false);
            Assert.Equal("Normal", okunan.TakipTipi.Adi);
            Assert.Equal("Poliklinik", okunan.AltFormTipi.Adi);
            Assert.Equal("A", okunan.TedaviTuru);
            // Değiştir on the same record: the closed form's grid no longer follows its lines, and Kaydet
            // with the lines' new-row line entered and left takes that row back and saves.
            liste.Degistir(liste.EditForm, CoreControls.Forms.State.Update);
            Application.DoEvents();
            form = Application.OpenForms.OfType<ZaltaRio.Forms.Fenromex.Tanimlama.HastaKabul.HastaKabulSekliEditForm>().Last();
            Assert.Same(sekil, form.CurrentEntity);
            var dgv = VoucherInvoiceJobsTests.Alan<CoreControls.Controls.Grid.ZEditGrid>(form, "zEditGridServisGruplari").DataGridViewControl;
            dgv.Focus();
            dgv.CurrentCell = dgv.Rows[dgv.NewRowIndex].Cells["ServisGrubuClm"];
            sekil.Adi += " D";
            Komut(form, "Save").Exec();
            Assert.Empty(sekil.ServisGruplari);
            Assert.NotNull(Utility.Service.ReadEntity<HastaKabulSekli>(new Filtre("Adi", FiltreTipleri.Esit, sekil.Adi), false));
            form.Dispose();
            liste.Close();
        }

        // A key pressed on the admission-type list's number column (the ID) leaves the list working: the
        // list's cells are read-only, so neither a digit nor a letter changes the value.
        [Fact]
        public void HastaKabulSekliListesi_SayiSutunundaBasilanTusProgramiBitirmez()
        {
            var liste = Goster<ListForm>("ZaltaRio.Forms.Fenromex.Tanimlama.HastaKabul.HastaKabulSekliListForm");
            var dgv = liste.zGrid.DataGridViewControl;
            dgv.Focus();
            dgv.CurrentCell = dgv.Rows[0].Cells["IDClm"];
            var sekil = (HastaKabulSekli)dgv.Rows[0].DataBoundItem;
            long id = sekil.ID;
            VoucherEntryTests.Yaz(dgv, "5");
            Assert.Equal(id, sekil.ID);
            VoucherEntryTests.Yaz(dgv, "k");
            Assert.Equal(id, sekil.ID);
            liste.Close();
        }

        // The SKRS mapping list opens a category's entries; an entry without a code is refused,
        // a full one is stored with its official code and listed.
        [Fact]
        public void SbtCinsiyet_KodsuzReddedilirSkrsKoduylaSaklanir()
        {
            var kategoriler = Goster<ListForm>("ZaltaRio.Forms.Fenromex.SbtTanimlamaControlList");
            kategoriler.zGrid.DataSource.Position = kategoriler.zGrid.DataSource.List.Cast<SbtTanimlama>().ToList().FindIndex(t => t.EntityFullName == "NordeZa.Entity.Fenromex.SbtCinsiyet");
            string adi = "Kadın " + DateTime.Now.Ticks % 100000;
            Exception red = null, hata = null;
            SbtCinsiyet[] listelenen = null;
            Cevapla<ZaltaRio.Forms.Fenromex.SbtTanimlamaListForm>(liste =>
            {
                try
                {
                    var form = Ekle<ZaltaRio.Forms.Fenromex.SbtTanimlamaEditForm>(liste);
                    var kayit = (SbtCinsiyet)form.CurrentEntity;
                    kayit.Adi = adi;
                    red = Record.Exception(() => Komut(form, "Save").Exec());
                    kayit.Kodu = "K";
                    kayit.Skrs = Utility.Service.ReadEntity<NordeZa.Entity.SolriRa.SkrsCinsiyet>(5701L, false);
                    Komut(form, "Save").Exec();
                    form.Dispose();
                    listelenen = liste.zGrid.DataSource.List.Cast<SbtCinsiyet>().ToArray();
                }
                catch (Exception ex) { hata = ex; }
                liste.Close();
            });
            ZaltaRioTests.Calistir(kategoriler, "zGrid_CellMouseDoubleClick", kategoriler.zGrid, null);
            Assert.Null(hata);
            Assert.IsType<NullException>(red);
            Assert.Contains("Kodu", red.Source);
            Assert.Contains(listelenen, c => c.Adi == adi);
            var okunan = Utility.Service.ReadEntity<SbtCinsiyet>(new Filtre("Adi", FiltreTipleri.Esit, adi), false);
            Assert.Equal("2", okunan.Skrs.Kodu);
            kategoriler.Close();
        }

        // A Form 57 without its months is refused; "Bilgileri Topla" counts each kind's services
        // of the months given (every kind of the form, cancelled items left out), the grid shows them at
        // once, a count typed into its grid is kept, and the counts are stored.
        [Fact]
        public void FormElliYedi_AysizReddedilirToplananSayilarSaklanir()
        {
            var liste = Goster<ListForm>("ZaltaRio.Forms.Fenromex.FormElliYediListForm");
            var form = Ekle<ZaltaRio.Forms.Fenromex.FormElliYediEditForm>(liste);
            var rapor = form.CurrentEntity;
            rapor.Kurum = "Örnek Hastanesi";
            rapor.Il = "Ankara";
            rapor.Ilce = "Çankaya";
            rapor.Yil = 2008;
            rapor.Donem = "1. Dönem " + DateTime.Now.Ticks % 100000;
            var ex = Assert.Throws<NullException>(() => Komut(form, "Save").Exec());
            Assert.Contains("Aylar", ex.Source);
            rapor.Aylar = "3,4";
            ZaltaRioTests.Calistir(form, "zCommandBilgileriTopla_Execute", form, EventArgs.Empty);
            var grid = (CoreControls.Controls.Grid.ZGrid)form.Controls.Find("zEditGrid1", true)[0];
            Assert.Equal(rapor.Satirlar.Count, grid.DataGridViewControl.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            var dgv = grid.DataGridViewControl;
            dgv.Focus();
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => (r.DataBoundItem as FormElliYediItem)?.Cinsi == "2-Biyokimya").Cells["SayiClm"];
            VoucherEntryTests.Yaz(dgv, "75");
            // A digit typed onto the count and its edit cancelled leaves the count as it was.
            dgv.EndEdit();
            VoucherEntryTests.Yaz(dgv, "3");
            dgv.CancelEdit();
            dgv.EndEdit();
            Assert.Equal(75, ((FormElliYediItem)dgv.CurrentRow.DataBoundItem).Sayi);
            Assert.True(form.Validate(true));
            Komut(form, "Save").Exec();
            form.Dispose();

            Assert.Contains(liste.zGrid.DataSource.List.Cast<FormElliYedi>(), f => f.Donem == rapor.Donem);
            var okunan = Utility.Service.ReadEntity<FormElliYedi>(new Filtre("Donem", FiltreTipleri.Esit, rapor.Donem), false);
            var satirlar = okunan.Satirlar.Cast<FormElliYediItem>().ToList();
            Assert.True(satirlar.Count > 100);
            Assert.Equal(2, satirlar.Single(i => i.Cinsi == "1-Hemogram").Sayi);
            Assert.Equal("1-Laboratuvar", satirlar.Single(i => i.Cinsi == "1-Hemogram").Grubu);
            Assert.Equal(75, satirlar.Single(i => i.Cinsi == "2-Biyokimya").Sayi);
            liste.Close();
        }

        /// <summary>Inserts a row of the Form 56 tests' wards and stays; returns its key.</summary>
        static long FormElliAltiEkle(string sql, object[] degerler)
        {
            using (var oturum = new DbSession(false, "FormElliAlti"))
                return Convert.ToInt64(IxdeRioDbTests.Ekle((System.Data.SqlClient.SqlConnection)oturum.Connection, sql, degerler));
        }

        // Form 56 (version 2) of May counts a service group's final discharges of May and their days
        // (SQL Server answers SUM(DATEDIFF(…)) as int).
        [Fact]
        public void FormElliAltiVerIki_TaburcuVeYatilanGunlerToplanir()
        {
            var liste = Goster<ListForm>("ZaltaRio.Forms.Fenromex.FormElliAltiVIkiListForm");
            var form = Ekle<ZaltaRio.Forms.Fenromex.FormElliAltiVIkiEditForm>(liste);
            // A new group with a ward: two patients' stays of 10 and 3 days left in May 2009 (9101: a final exit), one in April.
            long grup = FormElliAltiEkle("INSERT INTO SERVIS_GRUP (GRUP_ADI) VALUES (@p0)", new object[] { "Cerrahi " + DateTime.Now.Ticks % 100000 });
            long servis = FormElliAltiEkle("INSERT INTO SERVIS (SERVIS_ADI, SERVIS_GRUP_ID, IPTAL_FLG, TIP) VALUES (@p0, @p1, 'H', 'Y')", new object[] { "Genel Cerrahi", grup });
            foreach (var kalis in new[] { new[] { 1, 1, 11 }, new[] { 2, 20, 23 }, new[] { 9102, -30, -25 } })
                FormElliAltiEkle("INSERT INTO SERVIS_HASTA (FORM_ID, SERVIS_ID, YATIS_TARIHI, CIKIS_TARIHI, CIKIS_NEDENI_ID) VALUES (@p0, @p1, @p2, @p3, 9101)",
                    new object[] { kalis[0], servis, new DateTime(2009, 5, 1).AddDays(kalis[1] - 1).AddHours(9), new DateTime(2009, 5, 1).AddDays(kalis[2] - 1).AddHours(8) });
            var rapor = form.CurrentEntity;
            rapor.Yil = 2009;
            rapor.Aylar = "5";
            var satir = Service.CreateEntity<FormElliAltiVerIkiItem>(false);
            rapor.Satirlar.Add(satir);
            satir.Servis = Utility.Service.ReadEntity<ServisGrup>(grup, false);
            ZaltaRioTests.Calistir(form, "zCommandBilgileriTopla_Execute", form, EventArgs.Empty);
            Assert.Equal(13, satir.YatilanGun);
            Assert.Equal(2, satir.Taburcu);
            form.Dispose();
            liste.Close();
        }

        // Form 56 of May counts a ward group's paid discharges of May and their days once each,
        // while two other patients of the ward are still in.
        [Fact]
        public void FormElliAlti_TaburcularYatanlarlaCogalmaz()
        {
            var liste = Goster<ListForm>("ZaltaRio.Forms.Fenromex.FormElliAltiListForm");
            var form = Ekle<ZaltaRio.Forms.Fenromex.FormElliAltiEditForm>(liste);
            long grup = FormElliAltiEkle("INSERT INTO SERVIS_GRUP (GRUP_ADI) VALUES (@p0)", new object[] { "Dahili " + DateTime.Now.Ticks % 100000 });
            long servis = FormElliAltiEkle("INSERT INTO SERVIS (SERVIS_ADI, SERVIS_GRUP_ID, IPTAL_FLG, TIP) VALUES (@p0, @p1, 'H', 'Y')", new object[] { "Nefroloji", grup });
            long doktor = FormElliAltiEkle("INSERT INTO PERSONEL (SERVIS_ID) VALUES (@p0)", new object[] { servis });
            // Stays of 10 and 3 days left in May 2009 (9101, 9102: paid forms); 1 and 2 are still in.
            foreach (var kalis in new[] { new[] { 9101, 1, 11 }, new[] { 9102, 20, 23 }, new[] { 1, 5, 0 }, new[] { 2, 6, 0 } })
                FormElliAltiEkle("INSERT INTO SERVIS_HASTA (FORM_ID, SERVIS_ID, HASTANIN_DOKTOR_ID, YATIS_TARIHI, CIKIS_TARIHI, CIKIS_NEDENI_ID) VALUES (@p0, @p1, @p2, @p3, @p4, 9101)",
                    new object[] { kalis[0], servis, doktor, new DateTime(2009, 5, kalis[1], 9, 0, 0), kalis[2] == 0 ? (object)DBNull.Value : new DateTime(2009, 5, kalis[2], 8, 0, 0) });
            var rapor = form.CurrentEntity;
            rapor.Yili = "2009";
            rapor.Aylar = "5";
            var satir = Service.CreateEntity<FormElliAltiItem>(false);
            rapor.Satirlar.Add(satir);
            satir.ServisGrup = Utility.Service.ReadEntity<ServisGrup>(grup, false);
            ZaltaRioTests.Calistir(form, "zCommandBilgileriTopla_Execute", form, EventArgs.Empty);
            Assert.Equal(2m, satir.UcretliTaburcuSayisi);
            Assert.Equal(13m, satir.UcretliYatilanGunSayisi);
            form.Dispose();
            liste.Close();
        }

        // The host asks for the survey of a type: its question is answered "Hayır"; without the
        // explanation that answer asks for, the save is refused (the host gets no id), with it the
        // survey is saved and closed, and the host gets the result's id.
        [Fact]
        public void Anket_AciklamasizReddedilirKaydedileninIdsiDoner()
        {
            Giris();
            Exception red = null, hata = null;
            Action<ZaltaRio.Forms.Fenromex.Anketor.AnketSonucEditForm, string> cevapla = (form, aciklama) =>
            {
                try
                {
                    CoreControlsTests.Controls<Control>(form).OfType<CoreControls.Controls.ZRadioButton>().Single(r => r.Text == "Hayır").Checked = true;
                    CoreControlsTests.Controls<Control>(form).OfType<GroupBox>().Single().Controls.OfType<CoreControls.Controls.ZTextBox>().Single().Text = aciklama;
                    form.ValidateChildren();
                    if (aciklama == "")
                        red = Record.Exception(() => Komut(form, "zCommandSaveClose").Exec());
                    else
                        Komut(form, "zCommandSaveClose").Exec();
                }
                catch (Exception ex) { hata = ex; }
                // A dialog left open is closed as its window's close button does; a question
                // whether to save what is on it is answered No.
                if (form.Visible)
                    VoucherInvoiceJobsTests.Yanitla(null, form.Close, DialogResult.No);
            };
            Cevapla<ZaltaRio.Forms.Fenromex.Anketor.AnketSonucEditForm>(form => cevapla(form, ""));
            Assert.Equal("", ZaltaRio.FenromexTools.AnketFormuGoster("MEMNUNIYET", "Poliklinik çıkışı"));
            Assert.IsType<NullException>(red);
            Assert.Contains("Açıklama", red.Source);

            Cevapla<ZaltaRio.Forms.Fenromex.Anketor.AnketSonucEditForm>(form => cevapla(form, "Çok beklettiler"));
            string id = ZaltaRio.FenromexTools.AnketFormuGoster("MEMNUNIYET", "Poliklinik çıkışı");
            Assert.Null(hata);
            var sonuc = Utility.Service.ReadEntity<NordeZa.Entity.Fenromex.Anket.AnketSonuc>(long.Parse(id), false);
            Assert.False(sonuc.IsNull, "id " + id);
            Assert.Equal("Poliklinik çıkışı", sonuc.Aciklama);
            var cevap = sonuc.Cevaplar.GetEntity<NordeZa.Entity.Fenromex.Anket.AnketSonucCevap>(0);
            Assert.Equal("Hayır", cevap.AnketSoruCevabi.Cevap);
            Assert.Equal("Çok beklettiler", cevap.Aciklama);
        }

        /// <summary>An edit form's toolbar command (Save, zCommandSaveClose ...), to run as its button does.</summary>
        static CoreControls.Controls.Comm.ZCommand Komut(EditForm form, string ad)
        {
            return (CoreControls.Controls.Comm.ZCommand)typeof(EditForm).GetField(ad, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
        }

        // The general parameters: the hospital's name and the GSS switch entered on the host's
        // form are stored under their codes and shown again when the form opens anew.
        [Fact]
        public void GenelParametre_KaydedilenYenidenGosterilir()
        {
            var form = Goster<EditForm>("ZaltaRio.Forms.Fenromex.Yetkilendirme.GenelParametreEditForm");
            string ad = "Şifa Hastanesi " + DateTime.Now.Ticks % 100000;
            Yaz(form, form.Controls.Find("HASTANE_ADI", true)[0].Controls.OfType<MaskedTextBox>().Single(), c => c.Text = ad);
            Yaz(form, form.Controls.Find("GSS_AKTIF", true)[0], c => ((ComboBox)c).SelectedValue = "E");
            string mesaj = null;
            MesajiKapat(m => mesaj = m);
            Komut(form, "Save").Exec();
            Assert.NotNull(mesaj);
            form.Close();

            var okunan = Utility.Service.ReadCollection<NordeZa.Entity.Fenromex.Yetki.ParametreGenel>(new Filtre("Kodu", FiltreTipleri.Esit, "HASTANE_ADI"), false, false);
            Assert.Equal(ad, okunan.GetEntity<NordeZa.Entity.Fenromex.Yetki.ParametreGenel>(0).Deger1);
            form = Goster<EditForm>("ZaltaRio.Forms.Fenromex.Yetkilendirme.GenelParametreEditForm");
            Assert.Equal(ad, ((CoreControls.Controls.ZTextBox)form.Controls.Find("HASTANE_ADI", true)[0]).Text);
            Assert.Equal("E", ((ComboBox)form.Controls.Find("GSS_AKTIF", true)[0]).SelectedValue);
            form.Close();
        }

        // Medula follow-ups through the host's search form and the SGK stand-in: a follow-up taken
        // is found by the patient's id number and by its own number; once deleted its number is refused.
        [Fact]
        public void TakipNoArama_AlinanTakipBulunurSilinenBilinmez()
        {
            // The stand-in's address as the settings give it (MEDULA_PORT where the services run elsewhere).
            var ayarlar = (System.Configuration.ApplicationSettingsBase)typeof(NordeZa.Entity.Bellek).Assembly.GetType("NordeZa.Properties.Settings").GetProperty("Default").GetValue(null);
            ayarlar["NordeZa_Medula_ProvizyonIslemleri_ProvizyonIslemleriService"] =
                "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("MEDULA_PORT") ?? "18093") + "/saglikws/services/ProvizyonIslemleri";
            var form = Goster<ListForm>("ZaltaRio.Forms.MedulaForm.TakipNoAramaListForm");
            Func<string, object> alan = ad => form.GetType().GetField(ad, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
            Action<string> calistir = ad => ((CoreControls.Controls.Comm.ZCommand)alan(ad)).Exec();
            Action<string, string> yaz = (ad, deger) => Yaz(form, ((Control)alan(ad)).Controls.OfType<MaskedTextBox>().Single(), c => c.Text = deger);
            var grid = (DataGridView)alan("dataGridView1");

            yaz("zTextBoxTcNo", "10000000000");
            calistir("zCommandTakipAl");
            calistir("zCommandTakipleriBul");
            var takipler = (NordeZa.Medula.ProvizyonIslemleri.TakipDVO[])grid.DataSource;
            string takipNo = takipler.Last().takipNo;
            Assert.False(string.IsNullOrEmpty(takipNo));

            yaz("zTextBoxTakip", takipNo);
            calistir("zCommandTakipBul");
            var takip = (NordeZa.Medula.ProvizyonIslemleri.TakipDVO)((BindingSource)grid.DataSource).Current;
            Assert.Equal("10000000000", takip.hastaTCKimlikNo);
            Assert.Equal("N", takip.provizyonTipi);

            yaz("zTextBoxTakipNo", takipNo);
            calistir("zCommandTakipNoSil");
            calistir("zCommandTakipBul");
            takip = (NordeZa.Medula.ProvizyonIslemleri.TakipDVO)((BindingSource)grid.DataSource).Current;
            Assert.Equal("9002", takip.sonucKodu);
            form.Close();
        }

        // The message check through the message-server stand-in (its address the setting, on
        // MESAJ_PORT where the services run elsewhere): a hospital with a waiting message gets 1,
        // one without gets 0.
        [Fact]
        public void FenromexMesajVarmi_BekleyenMesajBirYoksaSifir()
        {
            var ayarlar = (System.Configuration.ApplicationSettingsBase)typeof(ZaltaRio.FenromexTools).Assembly.GetType("ZaltaRio.Properties.Settings").GetProperty("Default").GetValue(null);
            string adres = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("MESAJ_PORT") ?? "18094") + "/user/Kontrol.aspx";
            ayarlar["FenromexMesajAdresi"] = adres;
            string hastane = "Hastane" + DateTime.Now.Ticks;
            new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 }.UploadString(adres + "?hastane=" + hastane + "&user=admin&tip=1", "Yeni sürüm hazır");
            Assert.Equal("1", ZaltaRio.FenromexTools.FenromexMesajVarmi(hastane, "admin", "1"));
            Assert.Equal("0", ZaltaRio.FenromexTools.FenromexMesajVarmi(hastane + "B", "admin", "1"));
        }

        // A text handed in zipped (an archive of one entry, in base64) comes back unzipped.
        [Fact]
        public void UnZipString_ArsivdekiMetniVerir()
        {
            var bellek = new System.IO.MemoryStream();
            using (var arsiv = new System.IO.Compression.ZipArchive(bellek, System.IO.Compression.ZipArchiveMode.Create, true))
            using (var yazici = new System.IO.StreamWriter(arsiv.CreateEntry("data").Open()))
                yazici.Write("<Mesaj>Merhaba</Mesaj>");
            Assert.Equal("<Mesaj>Merhaba</Mesaj>", ZaltaRio.FenromexTools.UnZipString(Convert.ToBase64String(bellek.ToArray())));
        }
    }
}

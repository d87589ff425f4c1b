/*
 * These tests drive the hospital menu forms against the database as a user would: open a list or
 * edit form, type into bound boxes, answer pickers, run commands, then read the stored rows back.
 * Each refusal is checked as a NullException whose Source names the missing field. The constructor
 * signs in and runs a static timer that closes any toolkit dialog and keeps its text in mesajlar.
 * The IsDisposed asserts print mesajlar on failure, so a form left open by an unexpected dialog
 * shows why. Yuklendi must follow every list open or refresh before its rows are read.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Core.Model;
using Core.Model.Exceptions;
using CoreControls.Forms;
using NordeZa.Entity.Fenromex;
using NordeZa.Entity.SolriRa;
using Xunit;
using static Tests.ZaltaRioTests;

namespace Tests
{
    /// <summary>
    /// The hospital menu jobs through their own forms against the database, signed in
    /// as the seed user; the hospital rows they show come from db/51-hospital-seed.sql.
    /// </summary>
    [Collection("ZaltaRio")]
    public class HospitalJobsTests : IDisposable
    {
        /// <summary>
        /// Computed once per run and shared by every test in the class: Ticks ending in ...12345
        /// gives "12345", so the codes are "K12345" and "T12345" and the user name is "kurum12345",
        /// distinct from earlier runs' rows.
        /// </summary>
        static readonly string ek = (DateTime.Now.Ticks % 100000).ToString();
        /// <summary>
        /// Static so the timer's handler, created once, writes to the same list every test reads;
        /// each constructor clears it.
        /// </summary>
        static readonly System.Collections.Generic.List<string> mesajlar = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Created by the first test and only stopped and restarted after that, so one Tick handler
        /// serves all tests.
        /// </summary>
        static Timer bekci;

        // A message box (or the error dialog) would wait for an answer: it is closed (Cancel) and its
        // text kept, so the test that did not expect it fails instead of waiting. Only while this
        // class's tests run: the other classes answer their dialogs themselves.
        public HospitalJobsTests()
        {
            // xUnit builds a new instance per test, so this sign-in and the clearing run before
            // each test.
            Giris();
            mesajlar.Clear();
            if (bekci != null) { bekci.Start(); return; }
            bekci = new Timer { Interval = 200 };
            bekci.Tick += delegate
            {
                // Only forms whose type sits in the toolkit's own namespace are taken, so message
                // boxes are caught and the program's forms are left alone. ToList copies them
                // first because closing changes OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Namespace == "System.Windows.Forms").ToList())
                {
                    // Message boxes keep their text in this private field; a dialog without it is
                    // recorded by its caption.
                    var alan = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    mesajlar.Add(alan == null ? f.Text : (string)alan.GetValue(f));
                    // Cancel is set before closing so the code that showed the dialog gets Cancel
                    // back, not a missing answer.
                    f.DialogResult = DialogResult.Cancel;
                    f.Close();
                }
            };
            bekci.Start();
        }

        public void Dispose()
        {
            // Only stopped, not disposed, so the next test's constructor can Start it again.
            bekci.Stop();
        }

        static T AcikForm<T>() where T : Form
        {
            // Pending messages are handled first, so a form the last command just showed is among
            // OpenForms. Last throws if no form of type T is open.
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Last();
        }

        // A list loads in the background (its command shows a wait window); this waits for the load.
        internal static ListForm Yuklendi(ListForm liste)
        {
            // The private report command stays ReadOnly while the background load runs. The loop
            // pumps messages until it clears or 200 rounds of 50 ms (about 10 s) pass, and then
            // returns without failing.
            var komut = (CoreControls.Controls.Comm.ZCommand)typeof(ListForm).GetField("zCommandRaporla", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(liste);
            for (int i = 0; i < 200 && komut.ReadOnly; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            // One more pass so results posted back at the end of the load reach the grid.
            Application.DoEvents();
            return liste;
        }

        // An item ordered earlier today and not yet served comes into the queue on refreshing; a served one does not.
        [Fact]
        public void SiradaBekleyenler_BugunVerilmeyenListelenir()
        {
            // The list is loaded before the items are written, so they can appear only through
            // Yenile.
            var liste = Yuklendi(Ac<ListForm>("ZaltaRio.Forms.RadyolojiListForm"));
            long bekleyen = YeniItem(false), verilen = YeniItem(true);
            Calistir(liste, "Yenile");
            Yuklendi(liste);
            var satirlar = liste.zGrid.DataSource.List.Cast<HastaFormItem>().ToList();
            Assert.Contains(bekleyen, satirlar.Select(i => i.ITEM_ID));
            // HIZMET_ID 1, written by YeniItem, must be the seeded service with this name.
            Assert.Equal("Akciğer Grafisi", satirlar.Single(i => i.ITEM_ID == bekleyen).Hizmet.Adi);
            Assert.DoesNotContain(satirlar, i => i.ITEM_ID == verilen);
            liste.Close();
        }

        // The hospital program writes the items; here one is written the same way, earlier today.
        static long YeniItem(bool verildi)
        {
            using (var oturum = new DbSession(false, "YeniItem"))
            {
                var komut = oturum.Command;
                // SELECT @@IDENTITY returns the identity this session just generated, i.e. the new
                // ITEM_ID the test looks for. FORM_ID 1 and HIZMET_ID 1 must exist in the seed.
                komut.CommandText = "INSERT INTO HASTA_FORM_ITEM (FORM_ID, HIZMET_ID, HIZMET_VERILDI, IPTAL_FLG, TARIH) VALUES (1, 1, @v, 'H', @t); SELECT @@IDENTITY";
                komut.Parameters.Add(new System.Data.SqlClient.SqlParameter("@v", verildi));
                // Dated five minutes before the service's current time, so the row is already in
                // the past when the list filters for today.
                komut.Parameters.Add(new System.Data.SqlClient.SqlParameter("@t", Service.CurrentDateTime.AddMinutes(-5)));
                // SQL Server returns @@IDENTITY as a decimal, hence the conversion rather than a
                // cast.
                return Convert.ToInt64(komut.ExecuteScalar());
            }
        }

        // A stocked service is listed; a cancelled one is not.
        [Fact]
        public void Hizmetler_StokluIptalOlmayanListelenir()
        {
            var liste = Yuklendi(Ac<ListForm>("ZaltaRio.Forms.HizmetListForm"));
            var adlar = liste.zGrid.DataSource.List.Cast<Hizmet>().Select(h => h.Adi).ToList();
            // The seed supplies one service that must stay and two that the list's filter must
            // drop.
            Assert.Contains("Akciğer Grafisi", adlar);
            Assert.DoesNotContain("Eski Grafi", adlar);
            Assert.DoesNotContain("Muayene", adlar);
            liste.Close();
        }

        // Types into the edit form's box bound to the field, as a user does.
        static void Yaz(Control form, string alan, object deger)
        {
            // Single requires exactly one bound box for the field. The focus check proves the box
            // is reachable as a user would reach it, and the field name becomes the failure
            // message.
            var kutu = CoreControlsTests.Controls<Control>(form).OfType<CoreControls.Controls.zBindingControl>().Single(k => k.FieldName == alan);
            kutu.Focus();
            Assert.True(kutu.ContainsFocus, alan);
            // The value's type must match the box: text such as "3200" for numeric and plain
            // boxes, a DateTime for date boxes. Otherwise the cast throws.
            if (kutu is CoreControls.Controls.ZNumericTextBox)
                ((CoreControls.Controls.ZNumericTextBox)kutu).Text = (string)deger;
            else if (kutu is CoreControls.Controls.ZDateTimeBox)
                ((CoreControls.Controls.ZDateTimeBox)kutu).Value = (DateTime)deger; // as its calendar does
            else
                ((CoreControls.Controls.ZTextBox)kutu).Text = (string)deger;
        }

        // Opens the box's picker as its button does and picks the row that the test names.
        static void Sec(Control form, string alan, Func<BaseEntity, bool> satir)
        {
            var kutu = CoreControlsTests.Controls<Control>(form).OfType<CoreControls.Controls.ZSelectedTextBox>().Single(k => k.FieldName == alan);
            // A fresh timer per call: the picker it looks for opens only once RunSelectAction
            // runs.
            var zaman = new Timer { Interval = 200 };
            zaman.Tick += delegate
            {
                // The newest visible dialog other than the edit form itself is taken as the
                // picker; until one appears, ticks do nothing.
                var secim = Application.OpenForms.OfType<BaseForm>().LastOrDefault(f => f.IsDialog && f.Visible && f != form);
                if (secim is ListForm)
                {
                    var liste = Yuklendi((ListForm)secim);
                    // Stopped before picking, so a later tick cannot act on the same picker again.
                    zaman.Stop();
                    var kaynak = liste.zGrid.DataSource;
                    // FindIndex gives -1 when no row matches, and the assert then lists the
                    // picker's rows and count.
                    kaynak.Position = kaynak.List.Cast<BaseEntity>().ToList().FindIndex(e => satir(e));
                    Assert.True(kaynak.Position >= 0, alan + ": " + liste.GetType().Name + " " + kaynak.Count + " " + string.Join(",", kaynak.List.Cast<object>()));
                    liste.Sec();
                }
                else if (secim is SelectForm)
                {
                    zaman.Stop();
                    var kaynak = ((SelectForm)secim).zEntitySource;
                    kaynak.Position = kaynak.List.Cast<BaseEntity>().ToList().FindIndex(e => satir(e));
                    ((SelectForm)secim).SelectAction();
                }
            };
            // Started before RunSelectAction, so the ticks can answer the picker while the call
            // that opened it is still running.
            zaman.Start();
            kutu.Focus();
            Assert.True(kutu.ContainsFocus, alan);
            kutu.RunSelectAction();
        }

        // An institution without its web-service user is refused; a full one is stored and listed.
        [Fact]
        public void Kurumlar_KullanicisizReddedilirKaydedilenListelenir()
        {
            var liste = Yuklendi(Ac<ListForm>("ZaltaRio.Forms.SolriRa.Tanimlar.KurumListForm"));
            Calistir(liste, "Ekle");
            var duzenle = AcikForm<ZaltaRio.Forms.SolriRa.Tanimlar.KurumEditForm>();
            Yaz(duzenle, "Kodu", "K" + ek);
            Yaz(duzenle, "Adi", "Test Devlet Hastanesi");
            Yaz(duzenle, "Sifre", "gizli");
            // The first save lacks KullaniciAdi; the form stays open with the typed values for the
            // second try.
            var ex = Assert.Throws<NullException>(() => Calistir(duzenle, "Kaydet"));
            Assert.Contains("Kullanıcı Adını", ex.Source);
            Yaz(duzenle, "KullaniciAdi", "kurum" + ek);
            Calistir(duzenle, "Kaydet");
            // Taken before Close because the form is disposed afterwards.
            var kurum = duzenle.CurrentEntity;
            duzenle.Close();
            Assert.True(duzenle.IsDisposed, string.Join(" | ", mesajlar));
            // Before any refresh the list already holds the very object the form saved.
            Assert.Contains(kurum, liste.zGrid.DataSource.List.Cast<object>());
            Calistir(liste, "Yenile");
            Yuklendi(liste);
            // After Yenile the rows are read again from the database, so these values prove what
            // was stored.
            Assert.Contains(liste.zGrid.DataSource.List.Cast<SkrsKurum>(), k => k.Kodu == "K" + ek && k.KullaniciAdi == "kurum" + ek && k.Sifre == "gizli");
            liste.Close();
        }

        // A newborn without its mother is refused; a full record is stored and listed.
        [Fact]
        public void YeniDogan_AnnesizReddedilirKaydedilenListelenir()
        {
            var liste = Yuklendi(Ac<ListForm>("ZaltaRio.Forms.SolriRa.Entegrasyon.YeniDoganListForm"));
            Calistir(liste, "Ekle");
            var duzenle = AcikForm<ZaltaRio.Forms.DoktorFormlari.BebekDogumBilgisiEditForm>();
            // 09:00 today, given as a DateTime because this box is a date box.
            Yaz(duzenle, "DogumTarihi", DateTime.Today.AddHours(9));
            Yaz(duzenle, "DogumSirasi", "1");
            Yaz(duzenle, "Agirlik", "3200");
            Sec(duzenle, "Cinsiyeti", e => Service.GetPropertyValue(e, "Adi").ToString() == "Kız");
            Sec(duzenle, "DogumYontemi", e => Service.GetPropertyValue(e, "Adi").ToString() == "Normal Doğum");
            Sec(duzenle, "DogumuYaptiranDr", e => Service.GetPropertyValue(e, "Adi").ToString() == "Mehmet");
            var ex = Assert.Throws<NullException>(() => Calistir(duzenle, "Kaydet"));
            Assert.Contains("Annesini", ex.Source);
            var anne = CoreControlsTests.Controls<Control>(duzenle).OfType<CoreControls.Controls.ZSelectedTextBox>().Single(k => k.FieldName == "Anne");
            anne.Focus();
            // The mother is set straight on the box with a patient read by TCKimlikNo, instead of
            // through its picker.
            anne.SelectedValue = Core.Model.Utility.Service.ReadEntity<Hasta>(new Filtre("TCKimlikNo", FiltreTipleri.Esit, "10000000146"));
            Calistir(duzenle, "Kaydet");
            var bebek = duzenle.CurrentEntity;
            duzenle.Close();
            Assert.True(duzenle.IsDisposed, string.Join(" | ", mesajlar));
            Calistir(liste, "Yenile");
            Yuklendi(liste);
            var okunan = liste.zGrid.DataSource.List.Cast<NordeZa.Entity.DoktorIslem.BebekDogumBilgisi>().Single(b => b.ID == bebek.ID);
            Assert.Equal("Ayşe", okunan.Anne.Adi);
            Assert.Equal("Kız", okunan.Cinsiyeti.Adi);
            // The "3200" typed into the numeric box comes back as the number 3200.
            Assert.Equal(3200, okunan.Agirlik);
            liste.Close();
        }

        // An AKBS line without its patient is refused; the transfer is stored with its patients and
        // writes the AKBS file with its hash.
        [Fact]
        public void Akbs_HastasizReddedilirAktarimKaydedilirDosyaYazilir()
        {
            var form = Ac<EditForm>("ZaltaRio.Forms.Akbs.AkbsEditForm");
            var aktarim = (AkbsAktarim)form.CurrentEntity;
            var izgara = CoreControlsTests.Controls<Control>(form).OfType<CoreControls.Controls.Grid.ZEditGrid>().Single().DataGridViewControl;
            // Moving to the grid's new-row line makes it begin a row, which adds an Akbs to
            // Aktarilacaklar; Last takes that line.
            izgara.CurrentCell = izgara.Rows[izgara.NewRowIndex].Cells[0]; // a line begun in the grid
            var akbs = aktarim.Aktarilacaklar.Cast<Akbs>().Last();
            var hasta = Core.Model.Utility.Service.ReadEntity<Hasta>(new Filtre("TCKimlikNo", FiltreTipleri.Esit, "10000000146"));
            akbs.Hasta = hasta;
            // The patient is set and cleared, so the line holds a patient that was once picked and
            // is now empty.
            akbs.Hasta = null; // its patient picked and cleared again
            Yaz(form, "GonProg", "ZaltaRio");
            Yaz(form, "GonProgVer", "1.0");
            Yaz(form, "TesisKodu", "T" + ek);
            string dosya = Path.Combine(Path.GetTempPath(), "akbs-" + ek + ".xml");
            // The settings class is looked up in the entities' assembly. Its file path is pointed
            // at a temporary file and restored in finally, so later code sees the original path.
            var ayarlar = (System.Configuration.SettingsBase)typeof(Akbs).Assembly.GetType("NordeZa.Properties.Settings").GetProperty("Default").GetValue(null, null);
            object eski = ayarlar["AkbsDosyasi"];
            ayarlar["AkbsDosyasi"] = dosya;
            try
            {
                var ex = Assert.Throws<NullException>(() => Calistir(form, "zCommandAktar_Execute", form, EventArgs.Empty));
                Assert.Contains("Hastayı", ex.Source);
                // The refusal happens before anything is written.
                Assert.False(File.Exists(dosya));
                akbs.Hasta = hasta;
                Calistir(form, "zCommandAktar_Execute", form, EventArgs.Empty);
            }
            finally { ayarlar["AkbsDosyasi"] = eski; }
            // Read as iso-8859-9 so the Turkish letters in the names compare equal. The file is
            // deleted before the asserts, so a failing assert leaves none behind.
            string xml = File.ReadAllText(dosya, System.Text.Encoding.GetEncoding("iso-8859-9"));
            File.Delete(dosya);
            Assert.Contains("<?hash ", xml);
            Assert.Contains("TesisKodu=\"T" + ek + "\"", xml);
            Assert.Contains("<Kisi Adi=\"Ayşe\" Soyadi=\"Yılmaz\" />", xml);
            // Read back by ID: Single proves exactly one line was stored, carrying the patient set
            // before the second transfer.
            var okunan = Core.Model.Utility.Service.ReadEntity<AkbsAktarim>(aktarim.ID, false, false, null);
            Assert.Equal("Yılmaz", okunan.Aktarilacaklar.Cast<Akbs>().Single().Hasta.Soyadi);
            form.Close();
            Assert.True(form.IsDisposed, string.Join(" | ", mesajlar));
        }

        // The inpatients are taken from the stays and saved for the group's monitor, read back on reopening.
        [Fact]
        public void ServisMonitor_YatanlarAlinirKaydedilir()
        {
            var form = Ac<EditForm>("ZaltaRio.Forms.Monitorler.ServisMonitorEditForm");
            Calistir(form, "zCommandYatısdanHastaAl_Execute", form, EventArgs.Empty);
            var kullanici = (MonitorUser)form.CurrentEntity;
            var izgara = CoreControlsTests.Controls<CoreControls.Controls.Grid.ZEditGrid>(form).Single().DataGridViewControl;
            // RowCount counts the new-row line only when the grid allows adding rows; any other
            // extra row fails the count.
            Assert.Equal(kullanici.Listeler.Count + (izgara.AllowUserToAddRows ? 1 : 0), izgara.RowCount); // no ghost line
            Assert.Contains(kullanici.Listeler.Cast<ServisMonitor>(), s => s.Hasta.Contains("Ayşe Yılmaz") && s.Oda == "101-A");
            Assert.Contains("Ayşe Yılmaz", Convert.ToString(izgara.Rows[0].Cells["HastaClm"].Value)); // the first row shows its patient
            Calistir(form, "zCommandMonitoreYolla_Execute", form, EventArgs.Empty);
            // Sending to the monitor sets the program's shared Monitor.
            Assert.NotNull(ZaltaRio.FenromexTools.Monitor);
            Calistir(form, "zCommandMoniorKapa_Execute", form, EventArgs.Empty);
            // Closing once works; closing again is refused because the monitor is already closed.
            var ex = Assert.Throws<NullException>(() => Calistir(form, "zCommandMoniorKapa_Execute", form, EventArgs.Empty));
            Assert.Contains("Kapalı", ex.Message + ex.Source);
            form.Close();
            var yeniden = Ac<EditForm>("ZaltaRio.Forms.Monitorler.ServisMonitorEditForm");
            // The reopened form loads the same MonitorUser, so the inpatients taken above were
            // saved with it.
            Assert.Equal(kullanici.ID, ((MonitorUser)yeniden.CurrentEntity).ID);
            Assert.Contains(((MonitorUser)yeniden.CurrentEntity).Listeler.Cast<ServisMonitor>(), s => s.Servis == "Dahiliye");
            // Monitör Aktif shows a window and keeps it; unchecked, that window is closed.
            var aktif = CoreControlsTests.Controls<CoreControls.Controls.ZCheckBox>(yeniden).Single(k => k.LabelText == "Monitör Aktif");
            aktif.Checked = true;
            // Checking the box must have opened a Monitor window; the newest one is taken.
            var pencere = Application.OpenForms.OfType<ZaltaRio.Forms.Monitorler.Monitor>().Last();
            Assert.True(pencere.Visible, string.Join(" | ", mesajlar));
            aktif.Checked = false;
            Assert.True(pencere.IsDisposed);
            yeniden.Close();
        }
    }
}

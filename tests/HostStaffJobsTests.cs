/*
 * Drives the hospital program's staff, payroll, leave, period and accounting-report forms end to
 * end against a live database, using xUnit facts. Each fact opens its list form through Goster,
 * which writes a temporary database setting file for the local server, signs in, calls the
 * program's ShowForm and then takes the newest open form of the requested type. Modal dialogs
 * would block the test thread, so polling timers answer them (MesajiKapat, Gosterilince); these
 * must be armed before the call that shows the dialog. Private designer controls are reached by
 * reflection through Alan. Every fact disposes the program's forms in a finally through Kapat.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Core.Model;
using Core.Model.Exceptions;
using NordeZa.Entity.Muhasebe;
using NordeZa.Entity.Muhasebe.Raporlama;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The staff and accounting-report jobs the hospital program opens by name, each form
    /// opened as the facade's ShowForm opens it, on the database (services started).
    /// </summary>
    [Collection("ZaltaRio")]
    public class HostStaffJobsTests
    {
        static string Port(string ad, string varsayilan)
        {
            return Environment.GetEnvironmentVariable(ad) ?? varsayilan;
        }

        /// <summary>Signs in (on this run's database server) and opens the form as FenromexTools.ShowForm does.</summary>
        static T Goster<T>(string formFullName) where T : Form
        {
            // The file is rewritten on every call, so each form opened uses the server, port and
            // database of the current environment. The comma between host and port is SQL Server's
            // address form.
            string dosya = Path.Combine(Path.GetTempPath(), "HostStaffJobsTests-DatabaseSetting.Xml");
            File.WriteAllText(dosya, "<?xml version=\"1.0\" encoding=\"utf-8\"?><ArrayOfDatabaseType><DatabaseType><Name>ZaltaRio</Name>" +
                "<Server>127.0.0.1," + Port("SQLSERVER_PORT", "1433") + "</Server><Database>" + Port("SQLSERVER_DATABASE", "ZALTARIO") +
                "</Database><ProviderType>SQLSERVER</ProviderType><ConnectionType>DatabaseUser</ConnectionType>" +
                "<UserName>APP_USER</UserName><Password>zaltario</Password></DatabaseType></ArrayOfDatabaseType>");
            // Points the provider at the file before the sign-in and the ShowForm call that
            // follow.
            ProviderInfo.file = dosya;
            ZaltaRioTests.Giris();
            ZaltaRio.FenromexTools.ShowForm(formFullName);
            // Pumps pending window messages so the form just shown finishes loading and appears in
            // OpenForms before it is looked up.
            Application.DoEvents();
            // Last picks the most recently opened form of type T. If none is open, LINQ throws
            // InvalidOperationException and the fact fails here.
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>Closes the forms a job opened (left open, they hold up the test host's exit).</summary>
        static void Kapat()
        {
            // ToList snapshots the matching forms first. Disposing a form removes it from
            // Application.OpenForms, and enumerating that live collection while it changes would
            // throw. Only forms whose type namespace starts with "ZaltaRio.Forms" are disposed.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Namespace.StartsWith("ZaltaRio.Forms")).ToList())
                f.Dispose();
            // Lets the disposals' pending messages run before the next fact opens forms.
            Application.DoEvents();
        }

        /// <summary>
        /// Like the end of Goster, but for a form that an earlier action opened, such as the edit
        /// card that Ekle opens.
        /// </summary>
        static T Acik<T>() where T : Form
        {
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>Answers the next message box with its default button; returns whether one came.</summary>
        static Func<bool> MesajiKapat()
        {
            // Set from inside the timer's handler. The returned function reads it through the
            // closure.
            bool geldi = false;
            // A WinForms Timer ticks through the UI thread's message loop, so it still fires while
            // a modal message box runs its own loop. It polls every 100 ms.
            var zamanlayici = new Timer { Interval = 100 };
            zamanlayici.Tick += delegate
            {
                // The box is recognised by its type name only, so any form whose class is named
                // MessageBoxForm counts.
                Form kutu = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (kutu == null) return;
                geldi = true;
                // Stopped before Close, so a tick that comes while the box closes cannot close a
                // second box.
                zamanlayici.Stop();
                kutu.Close();
            };
            zamanlayici.Start();
            // Call the returned function after the action that should show the box. It stops the
            // timer so an unanswered poll does not carry into later steps, and it returns whether
            // a box was closed.
            return () => { zamanlayici.Stop(); return geldi; };
        }

        /// <summary>Does <paramref name="cevap"/> on the next form of type T that is shown (a dialog), once it is <paramref name="hazir"/>.</summary>
        static void Gosterilince<T>(Action<T> cevap, Func<T, bool> hazir = null) where T : Form
        {
            // Polls every 100 ms until the newest form of T is visible and, if hazir is given,
            // hazir approves it. Until then each tick just returns.
            var zamanlayici = new Timer { Interval = 100 };
            zamanlayici.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault();
                if (form == null || !form.Visible || (hazir != null && !hazir(form))) return;
                // Stopped before cevap runs. Otherwise a tick coming while cevap pumps messages
                // (for example during a save) would find the same form and call cevap again.
                zamanlayici.Stop();
                cevap(form);
            };
            zamanlayici.Start();
        }

        /// <summary>A form's own field (its designer keeps its controls private).</summary>
        static T Alan<T>(object form, string ad)
        {
            // Finds an instance field, public or not, by its exact name. Private fields declared
            // in base classes are not returned by GetField, so the name must belong to the form's
            // own class or be a non-private inherited field. An unknown name makes GetField return
            // null, and GetValue then throws; a wrong T makes the cast throw.
            return (T)form.GetType().GetField(ad, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(form);
        }

        /// <summary>The rows of a result window (MuhasebelestirmeBilgiListForm) as its user reads them: "Bilgi:Aktarım Bilgisi".</summary>
        static string[] Satirlar(ZaltaRio.Forms.Muhasebe.MuhasebelestirmeBilgiListForm sonuc)
        {
            // Each row becomes the formatted text of BilgiClm, a colon, then the formatted text of
            // AktarimBilgisiClm. FormattedValue is the text the grid displays, so currency amounts
            // compare with ToString("C") under the same culture.
            return sonuc.zGrid.DataGridViewControl.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BilgiClm"].FormattedValue + ":" + r.Cells["AktarimBilgisiClm"].FormattedValue).ToArray();
        }

        /// <summary>The seeded doctor (db/56-host-staff-seed.sql).</summary>
        static Personel Doktor()
        {
            // Looks up the seeded doctor by identity number; each fact that needs him reads him
            // again. The facts match him to list rows by ID.
            return Core.Model.Utility.Service.ReadEntity<Personel>(new Filtre("TcKimlikNo", FiltreTipleri.Esit, "30000000000"), true, null);
        }

        // A staff card filled from the identity service (a wrong number refused), saved, found
        // by the list's search, and given a user of the program.
        [Fact]
        public void PersonelKimliktenDoldurulurKaydedilirKullaniciOlusturulur()
        {
            // Reaches the settings class in the assembly that holds Personel through reflection
            // and gets its Default instance. This lets the identity web service address be changed
            // at run time.
            var ayarlar = (System.Configuration.ApplicationSettingsBase)typeof(Personel).Assembly.GetType("NordeZa.Properties.Settings").GetProperty("Default").GetValue(null);
            // Sends identity queries to a service on the local machine at KPS_PORT (default
            // 18092). The setting is not restored afterwards.
            ayarlar["NordeZa_TcKimlikWebService_Service"] = "http://127.0.0.1:" + Port("KPS_PORT", "18092") + "/sbkpsws/service.asmx";
            try
            {
                var liste = Goster<ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm>("ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm");
                // The register holds one such person: an earlier run's card gives the number up.
                Service.RunCustomQueryScalar("UPDATE PERSONEL SET TC_NO = NULL WHERE TC_NO = '10000000146'", null, null);
                // Ekle opens a new edit card. CurrentEntity is the entity that card edits, so
                // properties set on personel are what its save checks.
                liste.Ekle();
                var kart = Acik<ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaEditForm>();
                Personel personel = kart.CurrentEntity;
                // Ctrl+S with the address typed and the name empty is refused with the message Kaydet's button shows; the card stays.
                personel.Adres = "Kızılay, Ankara";
                var mesaj = MesajiKapat();
                // ProcessCmdKey is protected, so it is invoked through reflection.
                var ctrlS = typeof(CoreControls.Forms.BaseForm).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // Builds a WM_KEYDOWN message (0x0100) for S with Control held, which is how the
                // card would receive Ctrl+S from the keyboard. A true result means the card
                // handled the key.
                Assert.True((bool)ctrlS.Invoke(kart, new object[] { Message.Create(kart.Handle, 0x0100, (IntPtr)Keys.S, IntPtr.Zero), Keys.Control | Keys.S }));
                // The message box that the refusal shows was seen and closed by the timer armed
                // just before.
                Assert.True(mesaj());
                // So is Alt+K, Kaydet's mnemonic.
                mesaj = MesajiKapat();
                // Calls ProcessMnemonic with 'k' as the card would for Alt+K. True means some
                // control took the mnemonic.
                Assert.True((bool)typeof(Control).GetMethod("ProcessMnemonic", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(kart, new object[] { 'k' }));
                Assert.True(mesaj());
                // Still IsNull after both shortcuts, so neither refused save stored the card.
                Assert.True(personel.IsNull);
                // A box clicked after the message takes the keys typed.
                var adi = Alan<CoreControls.Controls.ZTextBox>(kart, "zTextBox1");
                // The click goes to the TextBoxBase inside the ZTextBox, the control that actually
                // takes keyboard input.
                VoucherEntryTests.Tikla(adi.Controls.OfType<TextBoxBase>().Single());
                VoucherEntryTests.Yaz(kart, "ali");
                Assert.Equal("ali", adi.Text);

                // With this number, the query command fails with a NullException whose Source
                // carries the message checked next.
                personel.TcKimlikNo = "10000000147";
                var ex = Assert.Throws<NullException>(() => ZaltaRioTests.Calistir(kart, "zCommandTcNoSorgula_Execute", null, EventArgs.Empty));
                Assert.Contains("Tc Kimlik Sorgulamada Hata", ex.Source);
                personel.TcKimlikNo = "10000000146";
                // The service's dates are read as a Turkish machine reads them (day.month.year).
                var kultur = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
                try { ZaltaRioTests.Calistir(kart, "zCommandTcNoSorgula_Execute", null, EventArgs.Empty); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = kultur; }
                Assert.Equal("ALİ", personel.Adi);
                Assert.Equal(new DateTime(1980, 5, 4), personel.DogumTarihi);
                // The date box shows day-month-year with dashes: 4 May 1980 displays as
                // "04-05-1980".
                Assert.Equal("04-05-1980", ((CoreControls.Controls.ZDateTimeBox)kart.Controls.Find("zDateTimeBox4", true)[0]).Text);
                Assert.Equal(NordeZa.Cinsiyet.Erkek, personel.Cinsiyeti);

                // Before Kaydet, the card gets the first title read from the database and one
                // work-table line that starts today.
                personel.Unvan = Core.Model.Utility.Service.ReadCollection<Unvan>(false, false).Cast<Unvan>().First();
                var calisma = Service.CreateEntity<PersonelCalismaTablosu>(false);
                calisma.GirisTarihi = DateTime.Today;
                personel.Listeler.Ekle(calisma);
                ZaltaRioTests.Calistir(kart, "Kaydet");

                // The list's name box is filled with the full name the service gave, and its
                // search is run. The match is then checked by ID and identity number rather than
                // by name.
                var ara = (CoreControls.Controls.ZTextBox)liste.Controls.Find("zTextBoxAdi", true)[0];
                ara.Text = "ALİ VELİ";
                ZaltaRioTests.Calistir(liste, "zCommandGoster_Execute", null, EventArgs.Empty);
                Assert.Contains(liste.zGrid.DataSource.List.Cast<Personel>(), p => p.ID == personel.ID && p.TcKimlikNo == "10000000146");

                // Runs the user-name search first. The message box comes from the creation
                // command, so the timer is armed only after this call.
                ZaltaRioTests.Calistir(kart, "zCommandUygunKullaniciBul_Execute", null, EventArgs.Empty);
                mesaj = MesajiKapat();
                ZaltaRioTests.Calistir(kart, "zCommandKullaniciOlustur_Execute", null, EventArgs.Empty);
                Assert.True(mesaj());
                // Only the start of the generated user name is checked.
                Assert.StartsWith("AVELİ", personel.UserName);
                var kullanici = Core.Model.Utility.Service.ReadEntity<GrupUser>(new Filtre("UserName", FiltreTipleri.Esit, personel.UserName), true, null);
                Assert.False(kullanici.IsNull);
                // Its login has the rights of this database only, and a password other than its name.
                string hesap = " FROM mysql.user WHERE User = '" + personel.UserName + "' AND Host = '%'";
                // Super_priv 'N' means the login has no global super right.
                Assert.Equal("N", Service.RunCustomQueryScalar("SELECT Super_priv" + hesap, null, null));
                // Select_priv 'Y' in mysql.db for DATABASE() means reading is granted on the
                // database this connection uses.
                Assert.Equal("Y", Service.RunCustomQueryScalar("SELECT Select_priv FROM mysql.db WHERE User = '" + personel.UserName + "' AND Db = DATABASE()", null, null));
                // A count of zero means the stored hash is not PASSWORD(User), so the password is
                // not the user name.
                Assert.Equal(0, Convert.ToInt32(Service.RunCustomQueryScalar("SELECT COUNT(*)" + hesap + " AND authentication_string = PASSWORD(User)", null, null)));
            }
            finally { Kapat(); }
        }
        // A start date typed into a new line of the card's work table, its first key beginning
        // the cell's edit, ends in the line as typed; a box clicked with that edit open takes the keys.
        [Fact]
        public void CalismaTablosunaYazilanTarihIlkTusuylaKalir()
        {
            try
            {
                // Opens a new card straight from the list that Goster returns.
                Goster<ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm>("ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm").Ekle();
                var kart = Acik<ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaEditForm>();
                var dgv = Alan<CoreControls.Controls.Grid.ZEditGrid>(kart, "zEditGrid1").DataGridViewControl;
                // The grid is focused and its current cell moved to the GirisTarihi cell of the
                // new-row line. The first typed key then begins that cell's edit.
                dgv.Focus();
                dgv.CurrentCell = dgv.Rows[dgv.NewRowIndex].Cells["GirisTarihi"];
                // Eight digits typed as day, month and year: "01122025" is expected to become 1
                // December 2025, as asserted below.
                VoucherEntryTests.Yaz(dgv, "01122025");
                // Soyadı clicked with the date's edit still open takes the keys typed.
                var soyadi = Alan<CoreControls.Controls.ZTextBox>(kart, "zTextBox2");
                // Clicked while the date cell is still in edit mode, to show that the open edit
                // does not keep the keys.
                VoucherEntryTests.Tikla(soyadi.Controls.OfType<TextBoxBase>().Single());
                VoucherEntryTests.Yaz(kart, "veli");
                Assert.Equal("veli", soyadi.Text);
                // EndEdit commits the date cell's open edit and returns true on success. Single
                // then requires that exactly one work line was added.
                Assert.True(dgv.EndEdit());
                Assert.Equal(new DateTime(2025, 12, 1), Assert.Single(kart.CurrentEntity.Listeler.Cast<PersonelCalismaTablosu>()).GirisTarihi);
            }
            finally { Kapat(); }
        }
        // An entry on the doctor's current account through the entry dialog (an entry with
        // no amount refused), saved with the card, shown in the staff accounts after their Yenile,
        // and listed by the account movements' search.
        [Fact]
        public void PersonelCariHareketiKaydedilirListelenir()
        {
            try
            {
                var liste = Goster<ZaltaRio.Forms.Muhasebe.PersonelCariListForm>("ZaltaRio.Forms.Muhasebe.PersonelCariListForm");
                Personel doktor = Doktor();
                // Moves the list's current row to the doctor, found by ID. Degistir then opens the
                // edit card for that row in Update state.
                liste.zGrid.DataSource.Position = liste.zGrid.DataSource.IndexOf(liste.zGrid.DataSource.List.Cast<Personel>().First(p => p.ID == doktor.ID));
                liste.Degistir(liste.EditForm, CoreControls.Forms.State.Update);
                var kart = Acik<ZaltaRio.Forms.Muhasebe.PersonelCariEditForm>();

                // Ticks % 100000 gives a suffix from 0 to 99999, so this run's entry can be told
                // apart from earlier runs' entries.
                string aciklama = "Nöbet ücreti " + DateTime.Now.Ticks % 100000;
                PersonelCariHareket hareket = null;
                // Armed before the debit command, because that command shows the entry dialog
                // modally. The callback keeps the dialog's entity in hareket and saves the dialog
                // with only a description.
                Gosterilince<ZaltaRio.Forms.Muhasebe.PersonelCariHareketAlacakEditForm>(giris =>
                {
                    hareket = giris.CurrentEntity;
                    hareket.Aciklama = aciklama;
                    ZaltaRioTests.Calistir(giris, "Kaydet");
                });
                ZaltaRioTests.Calistir(kart, "zCommandBorc_Execute", null, EventArgs.Empty);
                // The card's own save is refused because the entry has neither a debit nor a
                // credit amount.
                var ex = Assert.Throws<NullException>(() => ZaltaRioTests.Calistir(kart, "Kaydet"));
                Assert.Contains("Borç veya Alacak Tutarı", ex.Source);
                // The amount is set on the entity kept from the dialog, which the card still
                // holds, so the next save stores it.
                hareket.AlacakTutari = 1500;
                ZaltaRioTests.Calistir(kart, "Kaydet");

                // Read back from the database for all the doctor's entries, including earlier
                // runs'. The sum compared below comes from this read.
                var okunan = Core.Model.Utility.Service.ReadCollection<PersonelCariHareket>(new Filtre("Personel", FiltreTipleri.Esit, doktor), false, false);
                Assert.Contains(okunan.Cast<PersonelCariHareket>(), h => h.Aciklama == aciklama && h.AlacakTutari == 1500);
                // A letter and a digit typed onto the saved entry's cells in the card's read-only grid change nothing.
                var dgv = Alan<CoreControls.Controls.Grid.ZEditGrid>(kart, "zEditGrid1").DataGridViewControl;
                dgv.Focus();
                // The row is found by this run's unique description, through the entity bound to
                // it.
                var satir = dgv.Rows.Cast<DataGridViewRow>().Single(r => (r.DataBoundItem as PersonelCariHareket)?.Aciklama == aciklama);
                dgv.CurrentCell = satir.Cells["AciklamaClm"];
                VoucherEntryTests.Yaz(dgv, "x");
                dgv.CurrentCell = satir.Cells["AlacakTutariClm"];
                VoucherEntryTests.Yaz(dgv, "9");
                // The typed "x" and "9" left the bound entity's description and amount unchanged.
                Assert.Equal(aciklama, ((PersonelCariHareket)satir.DataBoundItem).Aciklama);
                Assert.Equal(1500m, ((PersonelCariHareket)satir.DataBoundItem).AlacakTutari);

                // The current list object is kept so the loop below can tell when Yenile has
                // replaced it.
                var onceki = liste.zGrid.DataSource.List;
                Alan<CoreControls.Controls.Comm.ZCommand>(liste, "ZCommandYenile").Exec();
                // Waits at most 250 × 20 ms, about five seconds, pumping messages until the grid's
                // list object changes.
                for (int i = 0; i < 250 && liste.zGrid.DataSource.List == onceki; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                // After the refresh, the doctor's credit total in the staff accounts equals the
                // sum of every credit entry read for him above.
                Assert.Equal(okunan.Cast<PersonelCariHareket>().Sum(h => h.AlacakTutari),
                    liste.zGrid.DataSource.List.Cast<Personel>().Single(p => p.ID == doktor.ID).AlacakTutari);

                var hareketler = Goster<ZaltaRio.Forms.Muhasebe.Finans.PersonelCariHareketListForm>("ZaltaRio.Forms.Muhasebe.Finans.PersonelCariHareketListForm");
                // Selects the doctor as the search's staff filter before the search runs.
                hareketler.zSelectedTextBoxPersonel.SelectedValue = doktor;
                ZaltaRioTests.Calistir(hareketler, "zCommandGoster_Execute", null, EventArgs.Empty);
                Assert.Contains(hareketler.zGrid.DataSource.List.Cast<PersonelCariHareket>(), h => h.Aciklama == aciklama);

                // The salary add for February 2025 (dated in it: a second run posts nothing) says
                // in its result window what it found for the doctor picked.
                var maas = Alan<CoreControls.Controls.ZDateTimeGroupBox>(hareketler, "zDateTimeGroupBoxMaasTarihi");
                // The salary range is set to February 2025. The posting-date question and the
                // staff pick that Exec shows are answered by timers armed just before it.
                maas.Tarih1 = new DateTime(2025, 2, 1);
                maas.Tarih2 = new DateTime(2025, 2, 28);
                TarihVeDoktorSecilince(new DateTime(2025, 2, 28), doktor);
                Alan<CoreControls.Controls.Comm.ZCommand>(hareketler, "zCommandMaaslariEkle").Exec();
                var sonuc = Acik<ZaltaRio.Forms.Muhasebe.MuhasebelestirmeBilgiListForm>();
                // Only the start of the single result row is checked. It is the doctor's full
                // name, then his salary in the current culture's currency format; the paid total
                // that follows is not compared.
                Assert.StartsWith(doktor.TamAdi + ":Maaş Tutarı :" + doktor.Maas.ToString("C") + " Ödenmiş Toplam :", Satirlar(sonuc).Single());
                // Closed here, so the result window that a later command opens is the only one
                // Acik can find.
                sonuc.Close();
            }
            finally { Kapat(); }
        }

        /// <summary>Answers the next posting-date question with the date and picks the doctor in the
        /// staff list that follows it.</summary>
        static void TarihVeDoktorSecilince(DateTime tarih, Personel doktor)
        {
            // Both timers are armed together, and each waits for its own form type: the date
            // question first, then the staff list. Arm them before the command that shows the
            // dialogs.
            Gosterilince<CoreControls.Forms.InputBox>(soru =>
            {
                soru.Controls.OfType<CoreControls.Controls.ZDateTimeBox>().Single().Value = tarih;
                // Presses the question's OK through its click handler once the date box holds
                // tarih.
                ZaltaRioTests.Calistir(soru, "buttonOk_Click", null, EventArgs.Empty);
            });
            Gosterilince<ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm>(secim =>
            {
                // Moves the selection list to the doctor by ID, then Sec picks the current row.
                secim.zGrid.DataSource.Position = secim.zGrid.DataSource.IndexOf(secim.zGrid.DataSource.List.Cast<Personel>().First(p => p.ID == doktor.ID));
                secim.Sec();
            }, secim => secim.zGrid.DataSource != null);
        }

        // The earnings add for March 2023 posts to the doctor's account the earnings dated in
        // that range only (700), not one of March 2022 (4000).
        [Fact]
        public void HakedisEklemeAraliktakiHakedisleriYazar()
        {
            var hareketler = Goster<ZaltaRio.Forms.Muhasebe.Finans.PersonelCariHareketListForm>("ZaltaRio.Forms.Muhasebe.Finans.PersonelCariHareketListForm");
            Personel doktor = Doktor();
            // Two earnings are created: index 0 gets 700 on 15 March 2023 and index 1 gets 4000 on
            // 15 March 2022.
            var hakedisler = new[] { new DateTime(2023, 3, 15), new DateTime(2022, 3, 15) }.Select((tarih, i) =>
            {
                var h = Service.CreateEntity<PersonelHakedisi>(false);
                h.Personel = doktor; h.Tarih = tarih; h.HakedisTutari = i == 0 ? 700 : 4000;
                // Each earning is stored as it is created.
                h.Setting().Update();
                return h;
            }).ToList();
            // The posting date answered to the question. The cleanup finds the posted movements by
            // this date.
            DateTime yazilacak = new DateTime(2023, 4, 1);
            try
            {
                // Both ranges on the form are set to March 2023, so only the 700 earning falls
                // inside them.
                foreach (string aralik in new[] { "zDateTimeGroupBoxHakedisTarihi", "zDateTimeGroupBoxMaasTarihi" })
                {
                    Alan<CoreControls.Controls.ZDateTimeGroupBox>(hareketler, aralik).Tarih1 = new DateTime(2023, 3, 1);
                    Alan<CoreControls.Controls.ZDateTimeGroupBox>(hareketler, aralik).Tarih2 = new DateTime(2023, 3, 31);
                }
                TarihVeDoktorSecilince(yazilacak, doktor);
                Alan<CoreControls.Controls.Comm.ZCommand>(hareketler, "zCommandHakedisleriEkle").Exec();
                // The single result row shows 700 and not the 4000 of March 2022. The trailing
                // space stops a longer amount that begins with the same text from matching.
                Assert.StartsWith(doktor.TamAdi + ":Hakediş Tutarı :" + 700m.ToString("C") + " ", Satirlar(Acik<ZaltaRio.Forms.Muhasebe.MuhasebelestirmeBilgiListForm>()).Single());
            }
            finally
            {
                // Forms are closed first. Then the movements the command posted for the doctor on
                // the posting date, and the two earnings made above, are deleted, so a rerun
                // starts from the same data.
                Kapat();
                var yazilan = new Filtre("Personel", FiltreTipleri.Esit, doktor);
                yazilan.Ve("Tarih", FiltreTipleri.Esit, yazilacak);
                foreach (PersonelCariHareket h in Core.Model.Utility.Service.ReadCollection<PersonelCariHareket>(yazilan, false, false))
                    h.Setting().Delete();
                hakedisler.ForEach(h => h.Setting().Delete());
            }
        }
        // The bulk salary add refuses to run without a pay period; with one, the doctor
        // picked from the staff list gets a payroll sheet with the salary of the period, stored
        // once (a second run adds none) and listed by the period search.
        [Fact]
        public void TopluMaasBordrosuDonemleEklenirListelenir()
        {
            try
            {
                var liste = Goster<ZaltaRio.Forms.YeniPersonel.PersonelMaasBordroListForm>("ZaltaRio.Forms.YeniPersonel.PersonelMaasBordroListForm");
                // With no bulk pay period selected, the command is refused with a NullException
                // whose Source names the period.
                var ex = Assert.Throws<NullException>(() => ZaltaRioTests.Calistir(liste, "zCommandTopluMaasEkle_Execute", null, EventArgs.Empty));
                Assert.Contains("Maaş Dönemini", ex.Source);

                Personel doktor = Doktor();
                // The pay period is read by its description.
                var donem = Core.Model.Utility.Service.ReadEntity<MaasDonem>(new Filtre("Aciklama", FiltreTipleri.Esit, "Ocak 2025"), true, null);
                liste.zSelectedTextBoxTopluMaasDonemi.SelectedValue = donem;
                // Runs the bulk add twice. The staff-list timer is armed anew each time, because
                // each run shows the list and a timer stops after answering once.
                for (int kez = 0; kez < 2; kez++)
                {
                    Gosterilince<ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm>(secim =>
                    {
                        secim.zGrid.DataSource.Position = secim.zGrid.DataSource.IndexOf(secim.zGrid.DataSource.List.Cast<Personel>().First(p => p.ID == doktor.ID));
                        secim.Sec();
                    }, secim => secim.zGrid.DataSource != null); // the list loads behind its splash
                    ZaltaRioTests.Calistir(liste, "zCommandTopluMaasEkle_Execute", null, EventArgs.Empty);
                }

                var filtre = new Filtre("Personel", FiltreTipleri.Esit, doktor);
                filtre.Ve("MaasDonemi", FiltreTipleri.Esit, donem);
                // Single fails if the second run stored another sheet for the doctor in the same
                // period.
                var bordro = Core.Model.Utility.Service.ReadCollection<PersonelMaasBordro>(filtre, false, false).Cast<PersonelMaasBordro>().Single();
                Assert.Equal(25000m, bordro.MaasTutari);

                // The search's period box is given both its selection and its text before the
                // search runs.
                liste.zSelectedTextBoxMaasDonemi.SelectParameter.Selections = new EntityList<BaseEntity> { donem };
                liste.zSelectedTextBoxMaasDonemi.Text = donem.Aciklama;
                ZaltaRioTests.Calistir(liste, "zCommandGoster_Execute", null, EventArgs.Empty);
                Assert.Contains(liste.zGrid.DataSource.List.Cast<PersonelMaasBordro>(), b => b.ID == bordro.ID && b.MaasTutari == 25000m);
            }
            finally { Kapat(); }
        }
        // The earnings search refuses to run without a date range; with January 2025 the
        // doctor picked from the staff list gets the month's earnings from the services he gave
        // (1750), stored with the date asked for and listed by the doctor's search.
        [Fact]
        public void DoktorHakedisiHesaplanirKaydedilirListelenir()
        {
            try
            {
                var liste = Goster<ZaltaRio.Forms.PersonelForms.HakedisListForm>("ZaltaRio.Forms.PersonelForms.HakedisListForm");
                // With no earnings date range set, the search is refused with a NullException
                // naming the dates.
                var ex = Assert.Throws<NullException>(() => ZaltaRioTests.Calistir(liste, "zCommandHakesileriBul_Execute", null, EventArgs.Empty));
                Assert.Contains("Hakediş Tarihlerini", ex.Source);

                Personel doktor = Doktor();
                var aralik = (CoreControls.Controls.ZDateTimeGroupBox)liste.Controls.Find("zDateTimeGroupBoxHakedisTarihi", true)[0];
                aralik.Tarih1 = new DateTime(2025, 1, 1);
                aralik.Tarih2 = new DateTime(2025, 1, 31);
                // 5 February 2025 at 09:00 plus the current second (0 to 59). This run's stored
                // earning can then be found by its exact date, unlike an earlier run's at a
                // different second.
                DateTime yansima = new DateTime(2025, 2, 5, 9, 0, 0).AddSeconds(DateTime.Now.Second);
                Gosterilince<ZaltaRio.Forms.Muhasebe.Tanimlama.PersonelTanimlamaListForm>(secim =>
                {
                    secim.zGrid.DataSource.Position = secim.zGrid.DataSource.IndexOf(secim.zGrid.DataSource.List.Cast<Personel>().First(p => p.ID == doktor.ID));
                    // Armed inside the list's callback and before Sec, because the date question
                    // appears only after the doctor is picked.
                    Gosterilince<CoreControls.Forms.InputBox>(soru =>
                    {
                        soru.Controls.OfType<CoreControls.Controls.ZDateTimeBox>().Single().Value = yansima;
                        ZaltaRioTests.Calistir(soru, "buttonOk_Click", null, EventArgs.Empty);
                    });
                    secim.Sec();
                }, secim => secim.zGrid.DataSource != null);
                ZaltaRioTests.Calistir(liste, "zCommandHakesileriBul_Execute", null, EventArgs.Empty);
                // Finds the earning by the exact date given to the question. Single requires one
                // such record.
                var kayitli = Core.Model.Utility.Service.ReadCollection<PersonelHakedisi>(new Filtre("Tarih", FiltreTipleri.Esit, yansima), false, false).Cast<PersonelHakedisi>().Single();
                Assert.Equal(1750m, kayitli.HakedisTutari);
                Assert.Equal(doktor.ID, kayitli.Personel.ID);
                var sonuc = Acik<ZaltaRio.Forms.Muhasebe.MuhasebelestirmeBilgiListForm>();
                // The whole result is compared, so the window must hold this one row. Here no
                // space comes before the colon after the label.
                Assert.Equal(new[] { doktor.TamAdi + ":Hakediş Tutarı:" + 1750m.ToString("C") }, Satirlar(sonuc));
                sonuc.Close();

                // The doctor is set as the list's staff filter, and the stored earning must appear
                // in the search.
                liste.zSelectedTextBoxPersonel.SelectedValue = doktor;
                ZaltaRioTests.Calistir(liste, "zCommandGoster_Execute", null, EventArgs.Empty);
                Assert.Contains(liste.zGrid.DataSource.List.Cast<PersonelHakedisi>(), h => h.ID == kayitli.ID && h.HakedisTutari == 1750m);
            }
            finally { Kapat(); }
        }
        // A leave beyond the doctor's yearly entitlement is refused; a two-day annual leave
        // from 22 April 2025 runs to the 25th over the 23 April holiday, is stored, and listed by
        // the search on the doctor and the leave type.
        [Fact]
        public void PersonelIzniHesaplanirKaydedilirListelenir()
        {
            try
            {
                var liste = Goster<ZaltaRio.Forms.YeniPersonel.Izin.PersonelIzinListForm>("ZaltaRio.Forms.YeniPersonel.Izin.PersonelIzinListForm");
                liste.Ekle();
                // The card that Ekle opened, and the new leave it edits.
                var kart = Acik<ZaltaRio.Forms.YeniPersonel.Izin.PersonelIzinEditForm>();
                PersonelIzin izin = kart.CurrentEntity;
                Personel doktor = Doktor();
                var yillik = Core.Model.Utility.Service.ReadEntity<PersonelIzinTipi>(new Filtre("Adi", FiltreTipleri.Esit, "Yıllık İzin"), true, null);
                // Earlier runs' leaves use up the doctor's 20 days (the leave search then warns in a
                // message box): they are given up first.
                var oncekiler = new Filtre("Personel", FiltreTipleri.Esit, doktor);
                oncekiler.Ve("Tipi", FiltreTipleri.Esit, yillik);
                foreach (PersonelIzin onceki in Core.Model.Utility.Service.ReadCollection<PersonelIzin>(oncekiler, false, false))
                    onceki.Setting().Delete();
                izin.Personel = doktor;
                izin.Tipi = yillik;
                izin.BaslangicTarihi = new DateTime(2025, 4, 22);
                // Twenty-five days asked from 22 April 2025. After the leave search, the save is
                // refused because this exceeds the yearly limit.
                izin.IzinSuresiGun = 25;
                ZaltaRioTests.Calistir(kart, "zCommandIzinBul_Execute", null, EventArgs.Empty);
                var ex = Assert.Throws<NullException>(() => ZaltaRioTests.Calistir(kart, "Kaydet"));
                Assert.Contains("İzin Limiti", ex.Source);

                // Two days from 22 April 2025. Without the holiday, two days would end on the
                // 24th; skipping 23 April moves the end to the 25th, and the description names
                // that holiday.
                izin.IzinSuresiGun = 2;
                ZaltaRioTests.Calistir(kart, "zCommandIzinBul_Execute", null, EventArgs.Empty);
                Assert.Equal(new DateTime(2025, 4, 25), izin.BitisTarihi);
                Assert.Contains("23 Nisan", izin.Aciklama);
                ZaltaRioTests.Calistir(kart, "Kaydet");
                // Read again by ID, to check that the end date was stored and is not only on the
                // card's entity.
                var kayitli = Core.Model.Utility.Service.ReadEntity<PersonelIzin>(izin.ID, false, false, null);
                Assert.Equal(new DateTime(2025, 4, 25), kayitli.BitisTarihi);

                liste.zSelectedTextBoxPersonel.SelectedValue = doktor;
                liste.zSelectedTextBoxIzinTipi.SelectedValue = yillik;
                ZaltaRioTests.Calistir(liste, "zCommandGoster_Execute", null, EventArgs.Empty);
                Assert.Contains(liste.zGrid.DataSource.List.Cast<PersonelIzin>(), i => i.ID == izin.ID && i.IzinSuresiGun == 2);
            }
            finally { Kapat(); }
        }
        // A dynamic report defined in its form (a heading with no name refused): income and
        // overheads from their accounts, the net by formula; the accounting report form shows it
        // for March 2025 as 1000, 300 and 700.
        [Fact]
        public void DinamikRaporTanimlanirHesaplanir()
        {
            // Saved before the culture changes, so the finally restores it even if opening the
            // forms fails.
            var kultur = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Section totals go into the formulas as a Turkish machine writes numbers.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            try
            {
                var liste = Goster<ZaltaRio.Forms.Muhasebe.Tanimlama.HesapPlaniRaporTanimi.HPRaporListForm>("ZaltaRio.Forms.Muhasebe.Tanimlama.HesapPlaniRaporTanimi.HPRaporListForm");
                liste.Ekle();
                var tanim = Acik<ZaltaRio.Forms.Muhasebe.Tanimlama.HesapPlaniRaporTanimi.HPRaporEditForm>();
                var rapor = tanim.CurrentEntity;
                // A suffix from 0 to 99999 keeps this run's report name unique, so the Single on
                // the report list below finds only it.
                rapor.Adi = "Özet Gelir Tablosu " + DateTime.Now.Ticks % 100000;
                // Adds a heading through the form's command, which leaves the new node selected;
                // the node's Tag is the heading entity. The heading is then given its name,
                // formula key and formula.
                Func<string, string, string, HPDinamikRaporItem> baslik = (adi, key, formul) =>
                {
                    ZaltaRioTests.Calistir(tanim, "zCommandBaslikEkle_Execute", null, EventArgs.Empty);
                    var b = (HPDinamikRaporItem)Alan<TreeView>(tanim, "zTreeView").SelectedNode.Tag;
                    b.Adi = adi; b.FormulKey = key; b.Formul = formul;
                    return b;
                };
                // Adds to a heading one line that takes an account, read by its code, with the
                // amount type to sum.
                Action<HPDinamikRaporItem, string, NordeZa.FisTutarTipi> hesap = (b, kodu, tipi) =>
                {
                    var satir = Service.CreateEntity<HPDinamikRaporItemItem>(false);
                    satir.HesapPlani = Core.Model.Utility.Service.ReadEntity<HesapPlani>(new Filtre("Kodu", FiltreTipleri.Esit, kodu), true, null);
                    satir.TutarTipi = tipi;
                    b.Items.Ekle(satir);
                };
                // A heading with no name makes the save fail with a NullException. The same
                // heading is then named and reused, so the report keeps three headings.
                var adsiz = baslik(null, "[X]", null);
                var ex = Assert.Throws<NullException>(() => ZaltaRioTests.Calistir(tanim, "Kaydet"));
                Assert.Contains("Alt Başlığı", ex.Source);
                adsiz.Adi = "A Gelirler"; adsiz.FormulKey = "[GELIR]";
                // Income sums credits of account 600 and overheads sum debits of 770. The net
                // formula [GELIR]-[GIDER] then gives 1000 − 300 = 700 for March 2025.
                hesap(adsiz, "600", NordeZa.FisTutarTipi.AlacakTutari);
                hesap(baslik("B Giderler", "[GIDER]", null), "770", NordeZa.FisTutarTipi.BorcTutari);
                baslik("C Net", "[NET]", "[GELIR]-[GIDER]");
                ZaltaRioTests.Calistir(tanim, "Kaydet");

                var form = Goster<ZaltaRio.Forms.Muhasebe.Raporlar.HesapPlaniRaporu>("ZaltaRio.Forms.Muhasebe.Raporlar.HesapPlaniRaporu");
                var raporlar = Alan<CoreControls.Controls.Grid.ZListGrid>(form, "zListGrid1").DataSource;
                // Selects this run's report by its unique name before the search.
                raporlar.Position = raporlar.IndexOf(raporlar.List.Cast<HPDinamikRapor>().Single(r => r.Adi == rapor.Adi));
                var tarihler = Alan<CoreControls.Controls.ZDateTimeGroupBox>(form, "zDateTimeGroupBoxTarihler");
                tarihler.Tarih1 = new DateTime(2025, 3, 1);
                tarihler.Tarih2 = new DateTime(2025, 3, 31);
                ZaltaRioTests.Calistir(form, "zCommandGoster_Execute", null, EventArgs.Empty);
                // The report viewer's second local data source is taken. Its name is checked first
                // to show it holds the report's headings.
                var gosterilen = Alan<Microsoft.Reporting.WinForms.ReportViewer>(form, "zReportViewer1").LocalReport.DataSources[1];
                Assert.Equal("NordeZa_Entity_Muhasebe_Raporlama_HPDinamikRaporItem", gosterilen.Name);
                // Heading names become the keys, so the three totals are read by name. Two
                // headings with the same name would make ToDictionary throw.
                var bolumler = ((BindingSource)gosterilen.Value).List.Cast<HPDinamikRaporItem>().ToDictionary(b => b.Adi, b => b.Tutar);
                Assert.Equal(1000m, bolumler["A Gelirler"]);
                Assert.Equal(300m, bolumler["B Giderler"]);
                Assert.Equal(700m, bolumler["C Net"]);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = kultur;
                Kapat();
            }
        }
        // A dynamic report's heading deleted with a sub-heading under it takes the sub-heading along; the report
        // is saved without both.
        [Fact]
        public void SilinenBaslikAltBasligiylaGider()
        {
            try
            {
                var liste = Goster<ZaltaRio.Forms.Muhasebe.Tanimlama.HesapPlaniRaporTanimi.HPRaporListForm>("ZaltaRio.Forms.Muhasebe.Tanimlama.HesapPlaniRaporTanimi.HPRaporListForm");
                liste.Ekle();
                var tanim = Acik<ZaltaRio.Forms.Muhasebe.Tanimlama.HesapPlaniRaporTanimi.HPRaporEditForm>();
                var rapor = tanim.CurrentEntity;
                rapor.Adi = "Silinen Başlık " + DateTime.Now.Ticks % 100000;
                var agac = Alan<TreeView>(tanim, "zTreeView");
                // The first command adds the top heading. zCommandEkle then adds a sub-heading
                // under the selected heading and selects that sub-heading.
                ZaltaRioTests.Calistir(tanim, "zCommandBaslikEkle_Execute", null, EventArgs.Empty);
                var ust = (HPDinamikRaporItem)agac.SelectedNode.Tag;
                ust.Adi = "A Gelirler"; ust.FormulKey = "[GELIR]";
                ZaltaRioTests.Calistir(tanim, "zCommandEkle_Execute", null, EventArgs.Empty);
                var alt = (HPDinamikRaporItem)agac.SelectedNode.Tag;
                alt.Adi = "A1 Satışlar"; alt.FormulKey = "[SATIS]";
                // Selects the top heading again so the delete acts on it and not on the
                // sub-heading.
                agac.SelectedNode = agac.Nodes[0];
                // The delete asks a question, which Yanitla answers while the command runs.
                VoucherInvoiceJobsTests.Yanitla(null, () => ZaltaRioTests.Calistir(tanim, "zCommandSil_Execute", null, EventArgs.Empty));
                // The report keeps no item, so the sub-heading went with its heading. The database
                // read after the save must then find none for the report.
                Assert.Empty(rapor.Items);
                ZaltaRioTests.Calistir(tanim, "Kaydet");
                Assert.Empty(Core.Model.Utility.Service.ReadCollection<HPDinamikRaporItem>(new Filtre("HPRapor", FiltreTipleri.Esit, rapor), false, false));
            }
            finally { Kapat(); }
        }
        // A period with no year is refused; 2025 is saved and listed, then joined to the
        // hospital's company beside its active period 2008.
        [Fact]
        public void DonemEklenirFirmayaBaglanir()
        {
            try
            {
                var donemler = Goster<ZaltaRio.Forms.Muhasebe.Tanimlama.DonemListForm>("ZaltaRio.Forms.Muhasebe.Tanimlama.DonemListForm");
                donemler.Ekle();
                var donemKarti = Acik<ZaltaRio.Forms.Muhasebe.Tanimlama.DonemEditForm>();
                MuhasebeDonem donem = donemKarti.CurrentEntity;
                // The year is set and then cleared to 0, so the save meets a period with no year
                // and is refused with a NullException.
                donem.Yil = 2025;
                donem.Yil = 0;
                var ex = Assert.Throws<NullException>(() => ZaltaRioTests.Calistir(donemKarti, "Kaydet"));
                Assert.Contains("Yıl Bilgisini", ex.Source);
                donem.Yil = 2025;
                ZaltaRioTests.Calistir(donemKarti, "Kaydet");
                // The list holds the same object the card saved. The database read then confirms
                // the stored year.
                Assert.Contains(donem, donemler.zGrid.DataSource.List.Cast<MuhasebeDonem>());
                Assert.Equal(2025, Core.Model.Utility.Service.ReadEntity<MuhasebeDonem>(donem.ID, false, false, null).Yil);

                var firmalar = Goster<ZaltaRio.Forms.Muhasebe.Tanimlama.FirmaListForm>("ZaltaRio.Forms.Muhasebe.Tanimlama.FirmaListForm");
                // The company is found by name in the list and opened in Update state.
                firmalar.zGrid.DataSource.Position = firmalar.zGrid.DataSource.IndexOf(firmalar.zGrid.DataSource.List.Cast<MuhasebeFirma>().First(f => f.Adi == "Örnek Hastanesi"));
                firmalar.Degistir(firmalar.EditForm, CoreControls.Forms.State.Update);
                var firmaKarti = Acik<ZaltaRio.Forms.Muhasebe.Tanimlama.FirmaEditForm>();
                // A new link to the 2025 period is added to the company's periods and saved with
                // the company card.
                var baglanti = Service.CreateEntity<MuhasebeFirmaDonemi>(false);
                baglanti.Donem = donem;
                firmaKarti.CurrentEntity.Donemler.Ekle(baglanti);
                ZaltaRioTests.Calistir(firmaKarti, "Kaydet");

                // Single requires exactly one company link for this new period.
                var kayitli = Core.Model.Utility.Service.ReadCollection<MuhasebeFirmaDonemi>(new Filtre("Donem", FiltreTipleri.Esit, donem), false, false).Cast<MuhasebeFirmaDonemi>().Single();
                Assert.Equal(firmaKarti.CurrentEntity.ID, kayitli.Firma.ID);
                // The new link is not active, and the company's active period is still the year
                // 2008.
                Assert.False(kayitli.Aktif);
                Assert.Equal(2008, firmaKarti.CurrentEntity.AktifDonem.Yil);
            }
            finally { Kapat(); }
        }
    }
}

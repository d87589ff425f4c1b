using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Core.Model;
using Core.Model.Exceptions;
using CoreControls.Forms;
using NordeZa.Entity.Muhasebe;
using NordeZa.Entity.SolriRa;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program's menu jobs through their own forms against the database (services started):
    /// signed in as the seed user through the login form, each form opened by the menu's name.
    /// </summary>
    [CollectionDefinition("ZaltaRio", DisableParallelization = true)]
    public class ZaltaRioKoleksiyonu { }

    [Collection("ZaltaRio")]
    public class ZaltaRioTests
    {
        static readonly object kilit = new object();
        static ZaltaRio.MainMdiForm ana;
        static readonly System.Collections.Generic.List<Exception> hatalar = new System.Collections.Generic.List<Exception>();

        /// <summary>Signs in once (a display is started when none is set); returns the main form.</summary>
        internal static ZaltaRio.MainMdiForm Giris()
        {
            lock (kilit)
            {
                if (ana != null)
                    return ana;
                if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
                {
                    var xvfb = Process.Start(new ProcessStartInfo("Xvfb", ":87 -screen 0 1280x1024x24")
                        { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                    AppDomain.CurrentDomain.ProcessExit += (o, e) => { try { xvfb.Kill(); } catch { } };
                    Thread.Sleep(1500);
                    Environment.SetEnvironmentVariable("DISPLAY", ":87");
                }
                // A form that fails while it opens is recorded here instead of in a dialog.
                try { Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException); } catch (InvalidOperationException) { }
                Application.ThreadException += (o, e) => hatalar.Add(e.Exception);
                var giris = new ZaltaRio.MainLoginForm();
                giris.ProfilleriYukle();
                giris.Show();
                Application.DoEvents();
                giris.UserName.Text = "admin";
                giris.Password.Text = "admin";
                Assert.True(giris.GirisYap());
                ana = (ZaltaRio.MainMdiForm)giris.MainForm;
                return ana;
            }
        }

        /// <summary>Opens a form by the name its menu item names, as the menu does, and shows it.</summary>
        internal static T Ac<T>(string formFullName) where T : Form
        {
            Giris();
            T form = ZaltaRio.FenromexTools.Araclar.CreateForm<T>(formFullName);
            form.Show();
            Application.DoEvents();
            return form;
        }

        internal static void Calistir(object form, string yontem, params object[] args)
        {
            MethodInfo m = form.GetType().GetMethod(yontem, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try { m.Invoke(form, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        // Sign-in and menu: the seed group's rights put the menu items on the bar.
        [Fact]
        public void Giris_MenuHaklaraGoreKurulur()
        {
            var form = Giris();
            Assert.Contains(form.MenuBar.Items.Cast<ToolStripItem>(), i => i.Text == "Muhasebe");
        }

        // Every menu item that names a form opens it, as a click on it does.
        [Fact]
        public void MenudekiHerFormAcilir()
        {
            var form = Giris();
            var acilmayan = new System.Collections.Generic.List<string>();
            foreach (var ad in MenuFormlari(form.Menus))
            {
                hatalar.Clear();
                try
                {
                    Form f = ZaltaRio.FenromexTools.Araclar.CreateForm<Form>(ad);
                    f.Show();
                    Application.DoEvents();
                    f.Close();
                }
                catch (Exception ex) { hatalar.Add(ex); }
                if (hatalar.Count > 0)
                    acilmayan.Add(ad + ": " + hatalar[0]);
            }
            Assert.Empty(acilmayan);
        }

        static System.Collections.Generic.IEnumerable<string> MenuFormlari(System.Collections.Generic.IEnumerable<Core.Model.MenuItem> menuler)
        {
            foreach (var m in menuler)
            {
                if (!string.IsNullOrEmpty(m.FormFullName))
                    yield return m.FormFullName;
                foreach (var alt in MenuFormlari(m.SubMenu))
                    yield return alt;
            }
        }

        // A VAT constant without a description is refused; a full one is saved and listed.
        [Fact]
        public void KdvSabiti_AciklamasizReddedilirKaydedilenListelenir()
        {
            var liste = Ac<ListForm>("ZaltaRio.Forms.Muhasebe.KdvSabitiListForm");
            var kdv = Service.CreateEntity<KdvSabiti>(false);
            kdv.KdvOrani = 18;
            kdv.GirisTipi = NordeZa.MuhasebeGirisTipi.Satış;
            var duzenle = liste.EditForm;
            duzenle.CurrentEntity = kdv;
            duzenle.Tag = liste;
            duzenle.FormState = State.Insert;
            var ex = Assert.Throws<NullException>(() => Calistir(duzenle, "Kaydet"));
            Assert.Contains("Açıklama", ex.Source);
            kdv.Aciklama = "Test Kdv " + DateTime.Now.Ticks % 100000;
            Calistir(duzenle, "Kaydet");
            Assert.Contains(kdv, liste.zGrid.DataSource.List.Cast<object>());
            Assert.Contains(Core.Model.Utility.Service.ReadCollection<KdvSabiti>(false, false).Cast<KdvSabiti>(), k => k.Aciklama == kdv.Aciklama && k.KdvOrani == 18);
            liste.Close();
        }

        // The parameter form (from its menu item) edits the one PARAMETRELER row; a path typed into its box and
        // left (a click on the form validates the box, as leaving it does) enables Kaydet, which stores it.
        [Fact]
        public void Parametre_DegisiklikSaklanir()
        {
            var ana = Giris();
            ana.MenuBar.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "Muhasebe")
                .DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "Tanımlamalar")
                .DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "Parametreler").PerformClick();
            Application.DoEvents();
            var form = (EditForm)ana.MdiChildren.Last();
            Assert.Equal("Örnek Hastanesi", ((Parametre)form.CurrentEntity).HastaneAdi);
            var kutu = CoreControlsTests.Controls<CoreControls.Controls.ZTextBox>(form).Single(k => k.FieldName == "MuhasebeFisiLogoAktarimYolu").Controls[0];
            string yol = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Logo" + DateTime.Now.Ticks % 100000) + System.IO.Path.DirectorySeparatorChar;
            string onceki = kutu.Text;
            kutu.Focus();
            kutu.Text = yol;
            form.Validate(true);
            var kaydet = form.komutlar.Single(k => k.Name == "Save");
            Assert.False(kaydet.ReadOnly);
            kaydet.Exec();
            var okunan = Core.Model.Utility.Service.ReadCollection<Parametre>(true, true).GetEntity<Parametre>(0);
            Assert.Equal(yol, okunan.MuhasebeFisiLogoAktarimYolu);
            // The program's own Logo export of vouchers writes into this folder: the old one is put back.
            kutu.Focus();
            kutu.Text = onceki;
            form.Validate(true);
            kaydet.Exec();
            form.Close();
        }

        // An account search in the parameter form that matches no account leaves the voucher-type grid
        // empty, no longer the first account's list (the form failed on the missing row); cleared, the
        // search brings back the current account's voucher types.
        [Fact]
        public void Parametre_EslesmeyenHesapAramasiFisTipleriniBosaltir()
        {
            var form = Ac<EditForm>("ZaltaRio.Forms.ParametreEditForm");
            var hesaplar = VoucherInvoiceJobsTests.Alan<CoreControls.Controls.Grid.ZEditGrid>(form, "zEditGridHesapPlanlari");
            var fisTipleri = VoucherInvoiceJobsTests.Alan<CoreControls.Controls.Grid.ZEditGrid>(form, "zEditGridFisTipiIliskisi");
            var ilk = (HesapPlani)hesaplar.DataSource.Current;
            Assert.Same(ilk.FisTipleri, fisTipleri.DataSource.DataSource);
            var arama = CoreControlsTests.Controls<TextBox>(hesaplar).First(k => ((DataGridViewColumn)k.Tag).DataPropertyName == "Kodu");
            arama.Text = "zz";
            Assert.NotSame(ilk.FisTipleri, fisTipleri.DataSource.DataSource);
            Assert.Empty(fisTipleri.DataSource.List);
            arama.Text = "";
            Assert.Same(((HesapPlani)hesaplar.DataSource.Current).FisTipleri, fisTipleri.DataSource.DataSource);
            form.Close();
        }

        // The patient search refuses to run with no criterion.
        [Fact]
        public void HastaArama_KriterYoksaReddeder()
        {
            var form = Ac<ListForm>("ZaltaRio.Forms.HastaListForm");
            var ex = Assert.Throws<NullException>(() => Calistir(form, "zCommandGoster_Execute", form, EventArgs.Empty));
            Assert.Contains("Arama Kriterlerinden", ex.Source);
            form.Close();
        }

        // A national ID typed into its box (eleven digits, past int's range) finds its patient.
        [Fact]
        public void HastaArama_TcKimlikNoIleBulur()
        {
            var form = Ac<ListForm>("ZaltaRio.Forms.HastaListForm");
            ((CoreControls.Controls.ZNumericTextBox)form.Controls.Find("zNumericTextBoxTcNo", true)[0]).Text = "10000000278";
            Calistir(form, "zCommandGoster_Execute", form, EventArgs.Empty);
            var bulunan = Assert.Single(form.Listele().Cast<NordeZa.Entity.Fenromex.Hasta>());
            Assert.Equal("Fatma", bulunan.Adi);
            form.Close();
        }

        // An official gender code saved through the list's SKRS edit form is listed again; Sil
        // in the same list takes it out of the table.
        [Fact]
        public void CinsiyetResmi_KaydedilenListelenir()
        {
            var liste = HospitalJobsTests.Yuklendi(Ac<ListForm>("ZaltaRio.Forms.SolriRa.Tanimlar.CinsiyetResmiListForm"));
            var kayit = Service.CreateEntity<SkrsCinsiyetResmi>(false);
            kayit.Kodu = "9" + DateTime.Now.Ticks % 100000;
            kayit.Adi = "Test Cinsiyet";
            kayit.GuncellemeTarihi = DateTime.Today;
            var duzenle = new ZaltaRio.Forms.SolriRa.Tanimlar.SkrsEditForm();
            liste.EntityShowForm(duzenle, new CoreControls.Controls.ZEntitySource(kayit));
            Calistir(duzenle, "Kaydet");
            duzenle.Close();
            var okunan = liste.Listele().Cast<SkrsCinsiyetResmi>().ToList();
            Assert.Contains(okunan, s => s.Kodu == kayit.Kodu && s.Adi == "Test Cinsiyet");
            Assert.Same(kayit, liste.zGrid.Current<SkrsCinsiyetResmi>());
            HostFinanceJobsTests.Dialoglarla(liste.Sil, f => f.DialogResult = DialogResult.Yes);
            Assert.Equal(0, Convert.ToInt32(Service.RunCustomQueryScalar("SELECT COUNT(*) FROM SkrsCinsiyetResmi WHERE ID = @id", new Core.Model.Db.DataParameterCollection("id", kayit.ID))));
            liste.Close();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Core.Model;
using Core.Model.Permission;
using CoreControls.Controls;
using CoreControls.Controls.Grid;
using CoreControls.Forms;
using CoreControls.Forms.Permission;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The sign-in (a main form whose menu follows the group's rights) and the users, groups, menu and
    /// command rights through 006's own forms, on the database (ZALTARIO) behind the SQL Server
    /// stand-in (scripts/services.sh start). The windows run on an X display (Xvfb where none is set).
    /// </summary>
    public class CoreControlsTests
    {
        static readonly object displayLock = new object();

        /// <summary>
        /// The windows need an X display: the one set in DISPLAY, else an Xvfb of the test run's own,
        /// on a free display (-displayfd), ended when the test process ends (so other tests may share it).
        /// </summary>
        static void Display()
        {
            lock (displayLock)
            {
                if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
                    return;
                string script = "Xvfb -displayfd 3 -nolisten tcp 3>&1 >/dev/null 2>&1 & x=$!; " +
                    "while kill -0 " + Process.GetCurrentProcess().Id + " 2>/dev/null; do sleep 1; done; kill $x";
                Process xvfb = Process.Start(new ProcessStartInfo("sh", "-c '" + script + "'") { UseShellExecute = false, RedirectStandardOutput = true });
                Environment.SetEnvironmentVariable("DISPLAY", ":" + xvfb.StandardOutput.ReadLine().Trim());
            }
        }

        /// <summary>Runs the test body on a UI thread of its own; the windows it leaves open are closed.</summary>
        static void Ui(Action body)
        {
            Display();
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { failure = e; }
                finally { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToArray()) f.Dispose(); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
                throw new Exception("UI thread: " + failure.Message, failure);
        }

        static void Pump(Func<bool> until)
        {
            for (int i = 0; i < 500 && !until(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Application.DoEvents();
        }

        static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        /// <summary>Answers the next dialog of type T (on the nested loop of the modal call) with the given action.</summary>
        static void WhenShown<T>(Action<T> answer) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                T form = Open<T>();
                if (form == null || !form.Visible) return;
                timer.Stop();
                answer(form);
            };
            timer.Start();
        }

        static void Click(Form form, string text)
        {
            ToolStripItem item = Controls<ToolStrip>(form).SelectMany(t => t.Items.Cast<ToolStripItem>()).FirstOrDefault(i => i.Text == text);
            Assert.True(item != null, "no command " + text + " on " + form.Name);
            item.PerformClick();
        }

        /// <summary>Every control under parent (at any depth) of type T; the test classes find boxes, grids and reports with it.</summary>
        internal static IEnumerable<T> Controls<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T t in Controls<T>(c)) yield return t;
            }
        }

        static void Type(Form form, string control, string text)
        {
            ((ZTextBox)form.Controls.Find(control, true)[0]).Text = text;
        }

        static string[] MenuOf(MainForm main, string folder)
        {
            ToolStripMenuItem item = main.MenuBar.Items.OfType<ToolStripMenuItem>().FirstOrDefault(i => i.Text == folder);
            return item == null ? new string[0] : item.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
        }

        static void Menu(MainForm main, string folder, string text)
        {
            main.MenuBar.Items.OfType<ToolStripMenuItem>().First(i => i.Text == folder)
                .DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == text).PerformClick();
        }

        /// <summary>The login window with the test database as its one connection profile.</summary>
        static LoginForm LoginWindow()
        {
            string port = Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433";
            string database = Environment.GetEnvironmentVariable("SQLSERVER_DATABASE") ?? "ZALTARIO";
            string file = Path.Combine(Path.GetTempPath(), "CoreControlsTests-DatabaseSetting.Xml");
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?><ArrayOfDatabaseType><DatabaseType>" +
                "<Name>ZaltaRio</Name><Server>127.0.0.1" + (port == "1433" ? "" : "," + port) + "</Server><Database>" + database + "</Database>" +
                "<ProviderType>SQLSERVER</ProviderType><ConnectionType>DatabaseUser</ConnectionType><UserName>APP_USER</UserName>" +
                "<Password>zaltario</Password></DatabaseType></ArrayOfDatabaseType>");
            ProviderInfo.file = file;
            LoginForm login = new LoginForm { MainFormFullName = typeof(MainForm).FullName };
            login.Show();
            Pump(() => login.DatabaseComboBox.Items.Count > 0);
            return login;
        }

        static MainForm SignIn(LoginForm login, string user, string password)
        {
            login.UserName.Text = user;
            login.Password.Text = password;
            login.zButtonOk.PerformClick();
            Pump(() => login.MainForm != null && login.MainForm.Visible);
            return login.MainForm;
        }

        // The seeded administrator signs in and the main form's menu shows the system forms
        // that the group has PUserMenuItem rights for.
        [Fact]
        public void SignInOpensTheMainFormWithTheMenuOfTheGroupsRights()
        {
            Ui(() =>
            {
                LoginForm login = LoginWindow();
                MainForm main = SignIn(login, "admin", "admin");
                Assert.NotNull(main);
                Assert.False(login.Visible);
                Assert.Equal("admin", Utility.Service.AktifKullanici.UserName);
                Assert.Equal(new[] { "Kullanıcılar", "Kullanıcı Grupları ve Yetkiler", "Dönemler" }, MenuOf(main, "Sistem"));
            });
        }

        [Fact]
        public void AWrongPasswordIsRefusedWithAMessageAndTheWindowStays()
        {
            Ui(() =>
            {
                LoginForm login = LoginWindow();
                bool message = false;
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
                closer.Tick += delegate
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box == null) return;
                    message = true;
                    box.Close();
                };
                closer.Start();
                Assert.Null(SignIn(login, "admin", "yanlis"));
                closer.Stop();
                Assert.True(message);
                Assert.True(login.Visible);
                Assert.Equal("", login.Password.Text);
            });
        }

        // A user and a group made through the user and group forms, the group given one menu
        // item and a command right; the new user's next sign-in shows just that item, and the form
        // it opens lacks the command taken away.
        [Fact]
        public void AUserAndGroupMadeInTheFormsGetTheRightsTheNextSignInShows()
        {
            string ad = "k" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Ui(() =>
            {
                MainForm main = SignIn(LoginWindow(), "admin", "admin");

                Menu(main, "Sistem", "Kullanıcılar");
                UserListForm users = null;
                Pump(() => (users = Open<UserListForm>()) != null && users.zGrid.DataGridViewControl.Rows.Count > 0);
                users.Ekle();
                UserCreate user = null;
                Pump(() => (user = Open<UserCreate>()) != null && user.Visible);
                Type(user, "UserNameTextBox", ad);
                Type(user, "PasswordTextBox", "1234");
                Type(user, "confirmPasswordTextBox", "1234");
                user.ValidateChildren();
                Click(user, "&Kaydet");
                Assert.False(user.CurrentEntity.IsNull);
                user.Close();

                Menu(main, "Sistem", "Kullanıcı Grupları ve Yetkiler");
                UserGroupListForm groups = null;
                Pump(() => (groups = Open<UserGroupListForm>()) != null && groups.zGrid.DataGridViewControl.Rows.Count > 0);
                groups.Ekle();
                UserGroupEditForm group = null;
                Pump(() => (group = Open<UserGroupEditForm>()) != null && group.Visible);
                Type(group, "zTextBoxAdi", "Grup " + ad);
                group.ValidateChildren();

                WhenShown<KullaniciSelectForm>(select =>
                {
                    for (int i = 0; i < select.zEntitySource.Count; i++)
                        if (((PKullanici)select.zEntitySource[i]).UserName == ad)
                            select.zEntitySource.Position = i;
                    select.SelectAction();
                });
                Click(group, "Kullanıcı Ekle");
                for (int i = 0; i < group.checkedListMenuler.Items.Count; i++)
                    if (group.checkedListMenuler.Items[i].ToString().StartsWith("Kullanıcılar "))
                        group.checkedListMenuler.SetItemChecked(i, true);

                WhenShown<FormSelectForm>(select =>
                {
                    for (int i = 0; i < select.zEntitySource.Count; i++)
                        if (((PGrupForm)select.zEntitySource[i]).FormFullName == typeof(UserListForm).FullName)
                            select.zEntitySource.Position = i;
                    select.SelectAction();
                });
                Click(group, "Form Ekle");
                WhenShown<KomutYetkiEditForm>(rights =>
                {
                    TreeView tree = (TreeView)rights.Controls.Find("zTreeView1", true)[0];
                    tree.SelectedNode = tree.Nodes.Find("zCommandKopyalaEkle", true)[0];
                    ((ZButton)rights.Controls.Find("zButton3", true)[0]).PerformClick();
                    rights.CurrentEntity.Komutlar.GetEntity<PFormKomut>(0).Aktif = EvetHayirFlg.Hayır;
                    Click(rights, "&Kaydet");
                });
                Click(group, "Komut Yetkileri");
                Click(group, "&Kaydet");
                Assert.False(group.CurrentEntity.IsNull);
                main.Close();
                Pump(() => !main.Visible);

                MainForm next = SignIn(LoginWindow(), ad, "1234");
                Assert.Equal(new[] { "Kullanıcılar" }, MenuOf(next, "Sistem"));
                Menu(next, "Sistem", "Kullanıcılar");
                Pump(() => Open<UserListForm>() != null && Open<UserListForm>().zGrid.DataGridViewControl.Rows.Count > 0);
                string[] commands = Controls<ToolStrip>(next).Where(t => !(t is MenuStrip) && !(t is StatusStrip))
                    .SelectMany(t => t.Items.Cast<ToolStripItem>()).Select(i => i.Text).ToArray();
                Assert.Contains("&Ekle", commands);
                Assert.DoesNotContain("Kopyala & Ekle", commands);
            });
        }

        // A period (a database of its own) made in Sistem → Dönemler through the list's Ekle is stored.
        [Fact]
        public void APeriodMadeThroughTheListsEkleIsStored()
        {
            string ad = "Dönem " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Ui(() =>
            {
                MainForm main = SignIn(LoginWindow(), "admin", "admin");
                Menu(main, "Sistem", "Dönemler");
                DiffDatabaseListForm periods = null;
                Pump(() => (periods = Open<DiffDatabaseListForm>()) != null && periods.zGrid.DataGridViewControl.Rows.Count > 0);
                Click(main, "&Ekle");
                DiffDatabaseEditForm period = null;
                Pump(() => (period = Open<DiffDatabaseEditForm>()) != null && period.Visible);
                Type(period, "zTextBox1", ad);
                Type(period, "zTextBox2", "127.0.0.1");
                Type(period, "zTextBox3", "ZALTARIO2009");
                period.ValidateChildren();
                Click(period, "&Kaydet");
                Assert.False(period.CurrentEntity.IsNull);
                DiffDatabase stored = Utility.Service.ReadCollection<DiffDatabase>(false, false).Cast<DiffDatabase>().Single(d => d.Name == ad);
                Assert.Equal("ZALTARIO2009", stored.DatabaseName);
                // Removed again: with a second period every later sign-in asks which one to open (the
                // saved entity still holds the edit form's session, which would never commit the delete).
                stored.Setting().CurrentSession = null;
                stored.Setting().Delete();
            });
        }

        // A grid whose current cell is on its last row is narrowed through its search box, then
        // given an empty list (as a report's new heading's accounts are when the heading is added).
        [Fact]
        public void AGridWithItsCurrentCellOnTheLastRowIsNarrowedAndGivenAnEmptyList()
        {
            Ui(() =>
            {
                SignIn(LoginWindow(), "admin", "admin");
                ZGrid grid = new ZGrid { Dock = DockStyle.Fill, AramaYapilsin = true };
                grid.Columns.Add(new ZTextBoxColumn { DataPropertyName = "UserName" });
                new Form { Controls = { grid } }.Show();
                grid.PrepariedControl();
                EntityList<PKullanici> list = new EntityList<PKullanici>();
                foreach (string ad in new[] { "V1", "V2", "V3", "X4" })
                    list.Add(new PKullanici { UserName = ad });
                grid.SetBingingList(list);
                DataGridView view = grid.DataGridViewControl;
                view.CurrentCell = view.Rows[3].Cells[0];
                Controls<TextBox>(grid).First().Text = "V3";
                Assert.Equal("V3", ((PKullanici)view.CurrentRow.DataBoundItem).UserName);
                Controls<TextBox>(grid).First().Text = "";
                view.CurrentCell = view.Rows[3].Cells[0];
                grid.SetBingingList(new EntityList<PKullanici>());
                Assert.Null(grid.Current<PKullanici>());
            });
        }

        // An edit grid's new-row line entered and left with nothing typed, again and again, with an edit
        // begun there, with the list swapped while it is current and with the focus leaving it, adds no row
        // (Kaydet refused the blank one) and takes out no other; a row typed there stays, the first one of an
        // empty list in the cell it was begun on.
        [Fact]
        public void AnEditGridsNewRowLineLeftEmptyAddsNoRow()
        {
            Ui(() =>
            {
                SignIn(LoginWindow(), "admin", "admin");
                ZEditGrid grid = new ZEditGrid { Dock = DockStyle.Fill };
                grid.Columns.Add(new ZTextBoxColumn { DataPropertyName = "UserName" });
                grid.Columns.Add(new ZTextBoxColumn { DataPropertyName = "Password" });
                TextBox kutu = new TextBox();
                new Form { Controls = { grid, kutu } }.Show();
                grid.PrepariedControl();
                EntityList<PKullanici> list = new EntityList<PKullanici>(), diger = new EntityList<PKullanici>(), bos = new EntityList<PKullanici>();
                list.Add(new PKullanici { UserName = "V1" });
                diger.Add(new PKullanici { UserName = "D1" });
                grid.SetBingingList(list);
                DataGridView view = grid.DataGridViewControl;
                Application.DoEvents();
                view.Focus();
                Action<int> git = satir => { view.CurrentCell = view.Rows[satir].Cells[0]; Application.DoEvents(); };
                Func<EntityList<PKullanici>, string> adlar = l => string.Join(",", l.Cast<PKullanici>().Select(k => k.UserName));
                for (int i = 0; i < 7; i++)
                {
                    git(view.NewRowIndex);
                    if (i == 3)
                        VoucherEntryTests.Yaz(view, "V2");
                    else if (i % 2 == 1)
                        view.BeginEdit(true);
                    git(0);
                    Assert.Equal(i < 3 ? "V1" : "V1,V2", adlar(list));
                    Assert.Equal(list.Count + 1, view.Rows.Count);
                }
                git(view.NewRowIndex);
                grid.SetBingingList(diger);
                Application.DoEvents();
                Assert.Equal("V1,V2", adlar(list));
                Assert.Equal("D1", adlar(diger));
                // The focus leaving the new-row line of a list that has rows (ZEditGrid.OnValidated).
                git(view.NewRowIndex);
                kutu.Select();
                Application.DoEvents();
                Assert.Equal("D1", adlar(diger));
                Assert.Equal(2, view.Rows.Count);
                view.Focus();
                // The focus leaving the new-row line of an empty list (ZEditGrid.OnValidated).
                grid.SetBingingList(bos);
                git(0);
                kutu.Select();
                Application.DoEvents();
                Assert.Empty(bos);
                // The first row of an empty list begun on its second cell takes what is typed there.
                view.Focus();
                view.CurrentCell = view.Rows[0].Cells[1];
                VoucherEntryTests.Yaz(view, "P1");
                Assert.True(view.EndEdit());
                Assert.Equal("P1", Assert.Single(bos).Password);
            });
        }

        // A search box's filter for two picked records finds the records of either pick.
        [Fact]
        public void ASearchBoxsFilterOfTwoPicksFindsTheRecordsOfEach()
        {
            Ui(() =>
            {
                SignIn(LoginWindow(), "admin", "admin");
                PKulGrubu[] gruplar = { new PKulGrubu(), new PKulGrubu(), new PKulGrubu() };
                EntityList<PKullanici> kullanicilar = new EntityList<PKullanici>();
                foreach (PKulGrubu grup in gruplar)
                    kullanicilar.Add(new PKullanici { KulGrubu = grup });
                var kutu = new CoreControls.Controls.SearchControls.ZSearchSelectText { FieldName = "KulGrubu" };
                kutu.SelectParameter.Selections = new EntityList<PKulGrubu> { gruplar[0], gruplar[2] };
                kullanicilar.Filtrele(kutu.GetPrepairedFilter());
                Assert.Equal(new[] { gruplar[0], gruplar[2] }, kullanicilar.Cast<PKullanici>().Select(k => k.KulGrubu));
            });
        }

        // A record's info window shown as a dialog over a list (a list's Bilgi) moves to the next
        // record on İleri and stays open.
        [Fact]
        public void AnEditFormShownAsADialogMovesToTheNextRecordAndStaysOpen()
        {
            Ui(() =>
            {
                SignIn(LoginWindow(), "admin", "admin");
                EntityList<PKullanici> list = new EntityList<PKullanici>();
                foreach (string ad in new[] { "V1", "V2" })
                    list.Add(new PKullanici { UserName = ad });
                EntityInfoForm info = new EntityInfoForm();
                bool acik = false;
                WhenShown<EntityInfoForm>(form =>
                {
                    Click(form, "İleri");
                    WhenShown<EntityInfoForm>(acikKalan => { acik = true; acikKalan.Close(); });
                });
                CoreControls.Tools.Tool.ShowFormDialog(info, null, new ZEntitySource(list), State.View);
                Assert.True(acik);
                Assert.Equal("V2", ((PKullanici)info.CurrentEntity).UserName);
            });
        }

        // The first row added to an empty list of BaseEntity (a picker's list, the staff card's exit reasons)
        // shows its values: Mono's grid had bound its columns to BaseEntity, which has none of them.
        [Fact]
        public void AGridsFirstRowAddedToAnEmptyListShowsItsValues()
        {
            Ui(() =>
            {
                SignIn(LoginWindow(), "admin", "admin");
                ZGrid grid = new ZGrid { Dock = DockStyle.Fill };
                grid.Columns.Add(new ZTextBoxColumn { DataPropertyName = "UserName" });
                new Form { Controls = { grid } }.Show();
                grid.PrepariedControl();
                grid.SetBingingList(new EntityList<BaseEntity>());
                grid.DataSource.Add(new PKullanici { UserName = "K1" });
                Application.DoEvents();
                Assert.Equal("K1", grid.DataGridViewControl.Rows[0].Cells[0].Value);
            });
        }

        // A money box with four places while it is typed in and two once left shows four while its
        // inner text box holds the focus (the box itself never has it) and two after.
        [Fact]
        public void ACurrencyBoxShowsItsFocusScaleWhileItsTextBoxHoldsTheFocus()
        {
            Ui(() =>
            {
                TextBox diger = new TextBox();
                ZCurrencyTextBox kutu = new ZCurrencyTextBox { NumericScaleOnLostFocus = 2 };
                kutu.NumericScaleOnFocus = 4;
                new Form { Controls = { diger, kutu } }.Show();
                Application.DoEvents();
                kutu.NumericValue = 1.5m;
                Controls<TextBox>(kutu).First().Focus();
                Application.DoEvents();
                Assert.Equal(1.5m.ToString("0.0000"), kutu.Text);
                diger.Focus();
                Application.DoEvents();
                Assert.Equal(1.5m.ToString("0.00"), kutu.Text);
            });
        }
    }
}

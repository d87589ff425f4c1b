using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Model;
using Core.Model.Permission;

namespace CoreControls.Forms
{
    /// <summary>
    /// The program's main window: an MDI container whose menu bar shows the Menus (and the
    /// system menu of the user and rights forms), each item only where the active user group has a
    /// PUserMenuItem for its form. A menu item opens its form (FormFullName) as a child window; the
    /// active child's commands are shown on the toolbar.
    /// </summary>
    public class MainForm : Form
    {
        List<Core.Model.MenuItem> menus = new List<Core.Model.MenuItem>();
        string userGroupEditFormName = "CoreControls.Forms.Permission.UserGroupEditForm";
        MenuStrip menuStrip = new MenuStrip();
        ToolStrip toolStrip = new ToolStrip();
        StatusStrip statusStrip = new StatusStrip();

        public MainForm()
        {
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            menuStrip.Name = "menuStrip";
            toolStrip.Name = "toolStrip";
            Controls.Add(toolStrip);
            Controls.Add(menuStrip);
            Controls.Add(statusStrip);
            MainMenuStrip = menuStrip;
            MdiChildActivate += MainForm_MdiChildActivate;
        }

        [Category("Proce")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<Core.Model.MenuItem> Menus
        {
            get { return menus; }
        }

        /// <summary>The full name of the form that edits a user group (opened from the group list).</summary>
        [Category("Proce")]
        public string UserGroupEditFormName
        {
            get { return userGroupEditFormName; }
            set { userGroupEditFormName = value; }
        }

        [Browsable(false)]
        public MenuStrip MenuBar
        {
            get { return menuStrip; }
        }

        /// <summary>The tool that opens the menu's forms; a program may hand its own (one that loads its entities first).</summary>
        public virtual Tool Tool
        {
            get { return Tools.Tool; }
        }

        /// <summary>The system menu: users, user groups (with their form, command and menu rights) and periods.</summary>
        public static Core.Model.MenuItem SistemMenusu()
        {
            Core.Model.MenuItem sistem = new Core.Model.MenuItem();
            sistem.Name = "Sistem";
            sistem.LocalText = "Sistem";
            sistem.SubMenu.Add(Menu("Kullanicilar", "Kullanıcılar", typeof(Permission.UserListForm)));
            sistem.SubMenu.Add(Menu("KullaniciGruplari", "Kullanıcı Grupları ve Yetkiler", typeof(Permission.UserGroupListForm)));
            sistem.SubMenu.Add(Menu("Donemler", "Dönemler", typeof(Permission.DiffDatabaseListForm)));
            return sistem;
        }

        static Core.Model.MenuItem Menu(string name, string text, Type form)
        {
            Core.Model.MenuItem item = new Core.Model.MenuItem();
            item.Name = name;
            item.LocalText = text;
            item.FormFullName = form.FullName;
            return item;
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!DesignMode)
            {
                MenuleriYukle();
                PKullanici kullanici = Utility.Service.AktifKullanici;
                DiffDatabase donem = Utility.Service.AktifDatabase;
                statusStrip.Items.Add((kullanici == null ? "" : kullanici.UserName) + (donem == null ? "" : "  " + donem.Name));
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Gives each menu item the group's right on its form (PUserMenuItem) and puts on the menu
        /// bar the items that then have something to show.
        /// </summary>
        public void MenuleriYukle()
        {
            Dictionary<string, PUserMenuItem> haklar = new Dictionary<string, PUserMenuItem>();
            PKulGrubu grup = Utility.Service.AktifKullaniciGrubu;
            if (grup != null && !grup.IsNull)
            {
                IEntityList list = Utility.Service.ReadCollection<PUserMenuItem>(new Filtre("KulGrubu", FiltreTipleri.Esit, grup));
                foreach (PUserMenuItem hak in list)
                    if (hak.FormFullName != null && hak.IptFlg != EvetHayirFlg.Evet)
                        haklar[hak.FormFullName] = hak;
            }
            List<Core.Model.MenuItem> hepsi = new List<Core.Model.MenuItem>(menus);
            hepsi.Add(SistemMenusu());
            menuStrip.Items.Clear();
            foreach (Core.Model.MenuItem item in hepsi)
            {
                HaklariVer(item, haklar);
                if (item.ToolStripItem != null)
                {
                    AltMenuleriEkle(item);
                    menuStrip.Items.Add(item.ToolStripItem);
                }
            }
        }

        void HaklariVer(Core.Model.MenuItem item, Dictionary<string, PUserMenuItem> haklar)
        {
            PUserMenuItem hak;
            if (item.FormFullName != null && haklar.TryGetValue(item.FormFullName, out hak))
                item.PUserMenuItem = hak;
            item.MenuClick -= menuItem_MenuClick;
            item.MenuClick += menuItem_MenuClick;
            foreach (Core.Model.MenuItem sub in item.SubMenu)
                HaklariVer(sub, haklar);
        }

        /// <summary>A folder's item holds the items of its sub menus that have something to show.</summary>
        static void AltMenuleriEkle(Core.Model.MenuItem item)
        {
            foreach (Core.Model.MenuItem sub in item.SubMenu)
            {
                if (sub.ToolStripItem == null)
                    continue;
                AltMenuleriEkle(sub);
                if (!item.ToolStripItem.DropDownItems.Contains(sub.ToolStripItem))
                    item.ToolStripItem.DropDownItems.Add(sub.ToolStripItem);
            }
        }

        void menuItem_MenuClick(object sender, MenuClickEvent e)
        {
            try
            {
                Form form = Tool.CreateForm<Form>(e.MenuItem.FormFullName);
                // An edit form the menu opens edits its data (it offers Save); it is no look at a record.
                if (form is EditForm)
                    ((EditForm)form).FormState = State.Update;
                if (string.IsNullOrEmpty(form.Text))
                    form.Text = e.MenuItem.LocalText;
                AddPage(form);
            }
            catch (Exception ex)
            {
                Tool.HataMesajiVer(ex);
            }
        }

        /// <summary>Opens the form as a child window of the main window.</summary>
        public void AddPage(Form form)
        {
            form.MdiParent = this;
            // Mono raises no MdiChildActivate when a child closes: the toolbar then shows the child now active.
            form.FormClosed += delegate { MainForm_MdiChildActivate(this, EventArgs.Empty); };
            BaseForm baseForm = form as BaseForm;
            if (baseForm == null || !baseForm.UseCustomSize)
                form.WindowState = FormWindowState.Maximized;
            form.Show();
            form.Activate();
        }

        void MainForm_MdiChildActivate(object sender, EventArgs e)
        {
            toolStrip.Items.Clear();
            BaseForm form = ActiveMdiChild as BaseForm;
            if (form == null)
                return;
            Tool.InstallToolMenu(form.zKomutlarGenel, toolStrip);
            Tool.InstallToolMenu(form.zKomutlarOzel, toolStrip);
        }
    }
}

/*
 * Keeps a user group's membership, menu rights and form rights in memory until the group is saved.
 * AfterInitialize attaches the command handlers and calls Yukle, which reads the stored records
 * for a saved group and checks the menu rows that already have a right. The add and remove
 * commands change the bound lists and record removals in cikanKullanicilar and cikanFormlar. Each
 * of them calls Degisti to unlock saving. Kaydet saves the group first and then writes or deletes
 * members, menu rights and form rights by comparing the edited state with what was read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Core.Model;
using Core.Model.Permission;
using CoreControls.Controls;
using CoreControls.Controls.Comm;
using CoreControls.Controls.Grid;

namespace CoreControls.Forms.Permission
{
    /// <summary>
    /// Edits a user group (PKulGrubu) and what it is given: its users, the menu items its users see
    /// (PUserMenuItem) and its form rights (PGrupForm, with each form's command rights edited in
    /// KomutYetkiEditForm). Everything is written when the group is saved. MainForm opens it by name
    /// (MainForm.UserGroupEditFormName) from the group list.
    /// </summary>
    public class UserGroupEditForm : EditForm
    {
        ZTextBox zTextBoxAdi;
        ZTextBox zTextBoxAciklama;
        ZLabel zLabelAdi;
        ZLabel zLabelAciklama;
        TabControl tabControl;
        public ZListGrid zGridKullanicilar;
        public CheckedListBox checkedListMenuler;
        public ZListGrid zGridFormlar;
        public ZCommand zCommandKullaniciEkle;
        public ZCommand zCommandKullaniciCikar;
        public ZCommand zCommandFormEkle;
        public ZCommand zCommandFormCikar;
        public ZCommand zCommandKomutYetkileri;

        EntityList<PKullanici> kullanicilar = new EntityList<PKullanici>();
        /// <summary>
        /// Users removed since the last save. Kaydet clears their group only if they were not added
        /// back and still point at this group.
        /// </summary>
        List<PKullanici> cikanKullanicilar = new List<PKullanici>();
        EntityList<PGrupForm> formlar = new EntityList<PGrupForm>();
        /// <summary>
        /// Form rights removed since the last save. Kaydet deletes them along with their command
        /// rights.
        /// </summary>
        List<PGrupForm> cikanFormlar = new List<PGrupForm>();
        /// <summary>
        /// Stays null for an unsaved group, so every menu row starts unchecked. It is read again
        /// after each save so that the next save compares against the stored rights.
        /// </summary>
        IEntityList menuHaklari;

        public UserGroupEditForm()
        {
            InitializeComponent();
        }

        public new PKulGrubu CurrentEntity
        {
            get { return (PKulGrubu)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            get { return CurrentEntity == null ? "" : CurrentEntity.Adi; }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            zCommandKullaniciEkle.Execute += zCommandKullaniciEkle_Execute;
            zCommandKullaniciCikar.Execute += zCommandKullaniciCikar_Execute;
            zCommandFormEkle.Execute += zCommandFormEkle_Execute;
            zCommandFormCikar.Execute += zCommandFormCikar_Execute;
            zCommandKomutYetkileri.Execute += zCommandKomutYetkileri_Execute;
            // Yukle comes after the handlers are attached and fills both grids and the menu list.
            Yukle();
        }

        /// <summary>Reads the group's users, menu rights and form rights.</summary>
        void Yukle()
        {
            PKulGrubu grup = (PKulGrubu)zEntitySourceGenel.Current;
            bool kayitli = grup != null && !grup.IsNull;
            // A group that is null or IsNull reads nothing, so both lists stay empty.
            if (kayitli)
            {
                foreach (PKullanici k in Service.ReadCollection<PKullanici>(new Filtre("KulGrubu", FiltreTipleri.Esit, grup)))
                    kullanicilar.Add(k);
                foreach (PGrupForm f in Service.ReadCollection<PGrupForm>(new Filtre("KulGrubu", FiltreTipleri.Esit, grup)))
                    formlar.Add(f);
                menuHaklari = Service.ReadCollection<PUserMenuItem>(new Filtre("KulGrubu", FiltreTipleri.Esit, grup));
            }
            zGridKullanicilar.SetBingingList(kullanicilar);
            zGridFormlar.SetBingingList(formlar);

            checkedListMenuler.Items.Clear();
            foreach (Core.Model.MenuItem menu in MenuFormlari())
            {
                // A row is checked when any stored right has the same form name. A form that
                // appears in several menu items gets one row per item.
                bool var = false;
                if (menuHaklari != null)
                    foreach (PUserMenuItem hak in menuHaklari)
                        if (hak.FormFullName == menu.FormFullName)
                            var = true;
                checkedListMenuler.Items.Add(new MenuSecimi(menu), var);
            }
        }

        /// <summary>The menu items that open a form: the main window's menus and its system menu.</summary>
        List<Core.Model.MenuItem> MenuFormlari()
        {
            List<Core.Model.MenuItem> sonuc = new List<Core.Model.MenuItem>();
            // The MDI parent is the main window when the menu opened this form. Otherwise the open
            // forms are searched, and the last MainForm found wins. With none found, only the
            // system menu is offered.
            MainForm main = MdiParent as MainForm;
            if (main == null)
                foreach (Form f in Application.OpenForms)
                    if (f is MainForm)
                        main = (MainForm)f;
            List<Core.Model.MenuItem> menuler = new List<Core.Model.MenuItem>();
            if (main != null)
                menuler.AddRange(main.Menus);
            // The system menu is built anew on each call, so its items are new objects. Rows and
            // rights are matched only by their FormFullName text.
            menuler.Add(MainForm.SistemMenusu());
            Topla(menuler, sonuc);
            return sonuc;
        }

        /// <summary>
        /// Walks depth first, adding a parent before its sub menus. Folder items without a form
        /// name are skipped, but their children are still walked. For example, Sistem itself adds
        /// nothing, while its three children are added in order.
        /// </summary>
        static void Topla(List<Core.Model.MenuItem> menuler, List<Core.Model.MenuItem> sonuc)
        {
            foreach (Core.Model.MenuItem m in menuler)
            {
                if (!string.IsNullOrEmpty(m.FormFullName))
                    sonuc.Add(m);
                Topla(m.SubMenu, sonuc);
            }
        }

        void zCommandKullaniciEkle_Execute(object sender, EventArgs e)
        {
            SelectParameter parametre = new SelectParameter();
            parametre.DefaultList = Service.ReadCollection<PKullanici>(false, false);
            // A cancelled dialog or an empty selection leaves everything unchanged.
            if (Tool.ShowFormDialog(new KullaniciSelectForm(), parametre) != DialogResult.OK || parametre.Selection == null)
                return;
            PKullanici kullanici = (PKullanici)parametre.Selection;
            // Choosing a user already in the group adds no second row.
            if (!kullanicilar.Contains(kullanici))
                zGridKullanicilar.DataSource.Add(kullanici);
            // Undoes an earlier removal of the same user, so Kaydet no longer clears that user's
            // group.
            cikanKullanicilar.Remove(kullanici);
            Degisti();
        }

        void zCommandKullaniciCikar_Execute(object sender, EventArgs e)
        {
            PKullanici kullanici = zGridKullanicilar.Current<PKullanici>();
            // With no row selected, nothing happens.
            if (kullanici == null)
                return;
            zGridKullanicilar.DataSource.Remove(kullanici);
            cikanKullanicilar.Add(kullanici);
            Degisti();
        }

        /// <summary>Offers the forms of the menus that the group has no form right for yet.</summary>
        void zCommandFormEkle_Execute(object sender, EventArgs e)
        {
            // Candidates are created unsaved, one for each menu form the group has no form right
            // for. Those not chosen are dropped and never written.
            EntityList<PGrupForm> adaylar = new EntityList<PGrupForm>();
            foreach (Core.Model.MenuItem menu in MenuFormlari())
            {
                bool var = false;
                foreach (PGrupForm f in formlar)
                    if (f.FormFullName == menu.FormFullName)
                        var = true;
                if (var)
                    continue;
                PGrupForm aday = Service.CreateEntity<PGrupForm>(false);
                aday.FormFullName = menu.FormFullName;
                adaylar.Add(aday);
            }
            SelectParameter parametre = new SelectParameter();
            parametre.DefaultList = adaylar;
            if (Tool.ShowFormDialog(new FormSelectForm(), parametre) != DialogResult.OK || parametre.Selection == null)
                return;
            // The chosen candidate is written at save time, with its group set.
            zGridFormlar.DataSource.Add((PGrupForm)parametre.Selection);
            Degisti();
        }

        void zCommandFormCikar_Execute(object sender, EventArgs e)
        {
            PGrupForm grupForm = zGridFormlar.Current<PGrupForm>();
            if (grupForm == null)
                return;
            zGridFormlar.DataSource.Remove(grupForm);
            // A form removed and then added again through Form Ekle comes back as a new candidate
            // object. The old record is therefore still deleted at save, and the new one is
            // written.
            cikanFormlar.Add(grupForm);
            Degisti();
        }

        /// <summary>Opens the command rights of the chosen form; the form is built (not shown) to list its commands.</summary>
        void zCommandKomutYetkileri_Execute(object sender, EventArgs e)
        {
            PGrupForm grupForm = zGridFormlar.Current<PGrupForm>();
            if (grupForm == null)
                throw new CoreException("Lütfen Form Seçiniz.");
            // The form is built only once per form right and kept on grupForm.Form, so later
            // openings reuse it.
            if (grupForm.Form == null)
            {
                // The form's commands look their rights up in this group's record of the form.
                Form form = Tool.CreateForm<Form>(grupForm.FormFullName);
                if (form is BaseForm)
                    ((BaseForm)form).Yetki = grupForm;
                grupForm.Form = form;
            }
            // KomutYetkiEditForm edits grupForm's command rights in place. Saving is unlocked
            // whatever was done in the dialog.
            Tool.ShowFormDialog(new KomutYetkiEditForm(), null, new ZEntitySource(grupForm), State.Update);
            Degisti();
        }

        void checkedListMenuler_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the check state changes. Degisti only unlocks saving, and
            // Kaydet reads the final state through GetItemChecked.
            Degisti();
        }

        /// <summary>Something besides the group's own fields changed: the group can be saved.</summary>
        void Degisti()
        {
            Save.ReadOnly = false;
            zCommandSaveClose.ReadOnly = false;
        }

        /// <summary>Saves the group, then its users, menu rights and form rights.</summary>
        protected override void Kaydet()
        {
            // The group is stored first, before its users, menu rights and form rights reference
            // it and compare against its ID.
            base.Kaydet();
            PKulGrubu grup = CurrentEntity;
            foreach (PKullanici k in kullanicilar)
            {
                // Only users whose group differs are written. A user already pointing at this
                // group's ID is skipped.
                if (k.KulGrubu == null || k.KulGrubu.IsNull || k.KulGrubu.ID != grup.ID)
                {
                    k.KulGrubu = grup;
                    k.Setting().Update();
                }
            }
            foreach (PKullanici k in cikanKullanicilar)
            {
                // A user who was added back is skipped. So is one whose group ID no longer matches
                // this group's.
                if (!kullanicilar.Contains(k) && k.KulGrubu != null && k.KulGrubu.ID == grup.ID)
                {
                    k.KulGrubu = null;
                    k.Setting().Update();
                }
            }
            // Cleared so that a second save does not repeat these updates.
            cikanKullanicilar.Clear();

            for (int i = 0; i < checkedListMenuler.Items.Count; i++)
            {
                string formFullName = ((MenuSecimi)checkedListMenuler.Items[i]).Menu.FormFullName;
                PUserMenuItem hak = null;
                if (menuHaklari != null)
                    foreach (PUserMenuItem h in menuHaklari)
                        if (h.FormFullName == formFullName)
                            hak = h;
                bool secili = checkedListMenuler.GetItemChecked(i);
                // A row that is checked but has no stored right gets a new PUserMenuItem. An
                // unchecked row that has one has it deleted. Any other row is left as it is.
                if (secili && hak == null)
                {
                    hak = Service.CreateEntity<PUserMenuItem>(false);
                    hak.KulGrubu = grup;
                    hak.FormFullName = formFullName;
                    hak.Setting().Update();
                }
                else if (!secili && hak != null)
                {
                    hak.Setting().Delete();
                }
            }
            // Read again so that rights just created are found, and deleted ones are gone, at the
            // next save.
            menuHaklari = Service.ReadCollection<PUserMenuItem>(new Filtre("KulGrubu", FiltreTipleri.Esit, grup));

            // Every form right and each of its command rights is written on every save, changed or
            // not. The parent links are set first so that new records point at their group and
            // their form right.
            foreach (PGrupForm f in formlar)
            {
                f.KulGrubu = grup;
                f.Setting().Update();
                foreach (PFormKomut komut in f.Komutlar)
                {
                    komut.GrupForm = f;
                    komut.Setting().Update();
                }
            }
            foreach (PGrupForm f in cikanFormlar)
            {
                // Skips form rights that were added back or that are IsNull.
                if (formlar.Contains(f) || f.IsNull)
                    continue;
                // Command rights are deleted before the form right they point at.
                foreach (PFormKomut komut in f.Komutlar)
                    komut.Setting().Delete();
                f.Setting().Delete();
            }
            cikanFormlar.Clear();
        }

        /// <summary>A menu item shown by its text and form name in the menu rights list.</summary>
        class MenuSecimi
        {
            public readonly Core.Model.MenuItem Menu;

            public MenuSecimi(Core.Model.MenuItem menu)
            {
                Menu = menu;
            }

            /// <summary>
            /// The CheckedListBox shows this text, for example "Dönemler
            /// (CoreControls.Forms.Permission.DiffDatabaseListForm)".
            /// </summary>
            public override string ToString()
            {
                return Menu.LocalText + "  (" + Menu.FormFullName + ")";
            }
        }

        /// <summary>
        /// The five group commands go into zKomutlarOzel, which MainForm puts on the toolbar while
        /// this form is the active child.
        /// </summary>
        private void InitializeComponent()
        {
            this.zLabelAdi = new CoreControls.Controls.ZLabel();
            this.zTextBoxAdi = new CoreControls.Controls.ZTextBox();
            this.zLabelAciklama = new CoreControls.Controls.ZLabel();
            this.zTextBoxAciklama = new CoreControls.Controls.ZTextBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.zGridKullanicilar = new CoreControls.Controls.Grid.ZListGrid();
            this.checkedListMenuler = new System.Windows.Forms.CheckedListBox();
            this.zGridFormlar = new CoreControls.Controls.Grid.ZListGrid();
            this.zCommandKullaniciEkle = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandKullaniciCikar = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandFormEkle = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandFormCikar = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandKomutYetkileri = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            this.zKomutlarOzel.Komutlar.Add(this.zCommandKullaniciEkle);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandKullaniciCikar);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandFormEkle);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandFormCikar);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandKomutYetkileri);
            Komut(this.zCommandKullaniciEkle, "zCommandKullaniciEkle", "Kullanıcı Ekle", ResimKutuphanesi.ekle);
            Komut(this.zCommandKullaniciCikar, "zCommandKullaniciCikar", "Kullanıcı Çıkar", ResimKutuphanesi.cikar);
            Komut(this.zCommandFormEkle, "zCommandFormEkle", "Form Ekle", ResimKutuphanesi.ekle);
            Komut(this.zCommandFormCikar, "zCommandFormCikar", "Form Çıkar", ResimKutuphanesi.cikar);
            Komut(this.zCommandKomutYetkileri, "zCommandKomutYetkileri", "Komut Yetkileri", ResimKutuphanesi.edit);
            // 
            // zLabelAdi, zTextBoxAdi, zLabelAciklama, zTextBoxAciklama
            // 
            this.zLabelAdi.AutoSize = true;
            this.zLabelAdi.Location = new System.Drawing.Point(12, 40);
            this.zLabelAdi.Name = "zLabelAdi";
            this.zLabelAdi.Text = "Grup Adı";
            this.zTextBoxAdi.DataSource = this.zEntitySourceGenel;
            this.zTextBoxAdi.FieldName = "Adi";
            this.zTextBoxAdi.Location = new System.Drawing.Point(90, 36);
            this.zTextBoxAdi.Name = "zTextBoxAdi";
            this.zTextBoxAdi.Size = new System.Drawing.Size(250, 19);
            this.zTextBoxAdi.TabIndex = 0;
            this.zLabelAciklama.AutoSize = true;
            this.zLabelAciklama.Location = new System.Drawing.Point(12, 66);
            this.zLabelAciklama.Name = "zLabelAciklama";
            this.zLabelAciklama.Text = "Açıklama";
            this.zTextBoxAciklama.DataSource = this.zEntitySourceGenel;
            this.zTextBoxAciklama.FieldName = "Aciklama";
            this.zTextBoxAciklama.Location = new System.Drawing.Point(90, 62);
            this.zTextBoxAciklama.Name = "zTextBoxAciklama";
            this.zTextBoxAciklama.Size = new System.Drawing.Size(450, 19);
            this.zTextBoxAciklama.TabIndex = 1;
            // 
            // zGridKullanicilar
            // 
            ZTextBoxColumn kullaniciAdi = new ZTextBoxColumn();
            kullaniciAdi.DataPropertyName = "UserName";
            kullaniciAdi.HeaderText = "Kullanıcı Adı";
            kullaniciAdi.Name = "UserNameClm";
            kullaniciAdi.Width = 150;
            ZTextBoxColumn adi = new ZTextBoxColumn();
            adi.DataPropertyName = "Adi";
            adi.HeaderText = "Adı";
            adi.Name = "AdiClm";
            adi.Width = 150;
            ZTextBoxColumn soyadi = new ZTextBoxColumn();
            soyadi.DataPropertyName = "Soyadi";
            soyadi.HeaderText = "Soyadı";
            soyadi.Name = "SoyadiClm";
            soyadi.Width = 150;
            this.zGridKullanicilar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { kullaniciAdi, adi, soyadi });
            this.zGridKullanicilar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zGridKullanicilar.Name = "zGridKullanicilar";
            // 
            // checkedListMenuler
            // 
            this.checkedListMenuler.CheckOnClick = true;
            this.checkedListMenuler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListMenuler.Name = "checkedListMenuler";
            this.checkedListMenuler.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListMenuler_ItemCheck);
            // 
            // zGridFormlar
            // 
            ZTextBoxColumn formAdi = new ZTextBoxColumn();
            formAdi.DataPropertyName = "FormFullName";
            formAdi.HeaderText = "Form";
            formAdi.Name = "FormFullNameClm";
            formAdi.Width = 400;
            this.zGridFormlar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { formAdi });
            this.zGridFormlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zGridFormlar.Name = "zGridFormlar";
            // 
            // tabControl
            // 
            this.tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl.Location = new System.Drawing.Point(12, 96);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(990, 510);
            this.tabControl.TabIndex = 2;
            this.tabControl.TabPages.Add(Sayfa("Kullanıcılar", this.zGridKullanicilar));
            this.tabControl.TabPages.Add(Sayfa("Menü Yetkileri", this.checkedListMenuler));
            this.tabControl.TabPages.Add(Sayfa("Form ve Komut Yetkileri", this.zGridFormlar));
            // 
            // UserGroupEditForm
            // 
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.zTextBoxAciklama);
            this.Controls.Add(this.zLabelAciklama);
            this.Controls.Add(this.zTextBoxAdi);
            this.Controls.Add(this.zLabelAdi);
            this.Name = "UserGroupEditForm";
            this.Text = "Kullanıcı Grubu";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        void Komut(ZCommand komut, string name, string text, Image image)
        {
            komut.Name = name;
            // Each command is tied to this form and set up with the same YetkilendirmeYapilacak
            // value, false.
            komut.ParentForm = this;
            komut.Text = text;
            komut.IconImage = image;
            komut.YetkilendirmeYapilacak = false;
        }

        static TabPage Sayfa(string text, Control control)
        {
            // Wraps a control in a tab page, and the control's Fill dock then fills that page.
            TabPage page = new TabPage(text);
            page.Controls.Add(control);
            return page;
        }
    }
}

/*
 * Provides a base list window that loads entities into a ZListGrid and runs add, copy-add, change,
 * view, delete, refresh, info and show-all actions through ZCommand objects. InitializeComponent
 * creates the grid and commands. BeforeInitialize sets up the grid from IsSearcherGrid and
 * ListFormStyle. AfterInitialize attaches each command's Execute handler and, when IsLoadList is
 * true, runs zCommandRaporla to fill the grid. The list comes from SelectParameters.DefaultList
 * when one is set, otherwise from Listele, which needs a subclass to override EntityFullName. In
 * SelectForm style, Sec returns the current row through SelectParameters.Selections and closes
 * with DialogResult.OK instead of opening EditForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Core.Model.Db;

using Core.Model;
using CoreControls.Controls;
using CoreControls.Controls.Grid;
using CoreControls.Controls.Comm;
using Core.Model.Cache;

namespace CoreControls.Forms
{
    public class ListForm : BaseForm
    {
        /// <summary>
        /// Copied to zGrid in BeforeInitialize; when true, the double-click handler that calls Sec
        /// is not attached.
        /// </summary>
        private bool isSearcherGrid;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        private IEntityList liste;
        private ListFormStyle listFormStyle;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Created lazily by the SelectParameters getter, so code that reads the property never
        /// gets null.
        /// </summary>
        private SelectParameter selectParameters;

        public ZEntitySource zEntitySource;
        public ZListGrid zGrid;
        protected internal ZCommand ZCommandEkle;
        protected internal ZCommand ZCommandDegistir;
        protected internal ZCommand ZCommandIncele;
        protected internal ZCommand zCommandKopyalaEkle;
        protected internal ZCommand ZCommandYenile;
        protected internal ZCommand ZCommandYazdir;
        protected internal ZCommand ZCommandOnIzleme;
        protected internal ZCommand ZCommandSil;
        protected internal ZCommand zCommandClose;
        protected internal ZCommand zCommandBilgi;
        protected internal ZCommand zCommandTumunuGoster;
        private ZCommand zCommandRaporla;
        /// <summary>
        /// Defaults to true, so the list loads automatically at the end of AfterInitialize unless a
        /// subclass or designer turns it off.
        /// </summary>
        private bool isLoadList = true;

        #region Constructor

        public ListForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        [Category("Zenit")]
        [DefaultValue(false)]
        public bool IsSearcherGrid
        {
            get { return isSearcherGrid; }
            set { isSearcherGrid = value; }
        }

        [DefaultValue(true)]
        [Category("Zenit")]
        public bool IsLoadList
        {
            get { return isLoadList; }
            set
            {

                isLoadList = value;
            }
        }



        #endregion

        #region Events

        protected override void OnShown(EventArgs e)
        {
            // Only select-style forms get an extra command whose handler calls Sec. It is added to
            // zKomutlarGenel before base.OnShown runs.
            if (ListFormStyle == ListFormStyle.SelectForm)
            {
                ZCommand secCommand = new ZCommand();
                secCommand.Text = "Seç";
                secCommand.Execute += new EventHandler(secCommand_Execute);
                zKomutlarGenel.Komutlar.Add(secCommand);
            }

            base.OnShown(e);
        }

        private void secCommand_Execute(object sender, EventArgs e)
        {
            Sec();
        }

        #endregion

        #region Entity Org

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string EntityFullName
        {
            // The base getter always throws, so Listele, Yenile and Ekle fail unless a subclass
            // overrides this property.
            get { throw new CoreException("Lütfen Formunuza Override Ediniz"); }
        }

        protected internal IEntityList Liste
        {
            get { return liste; }
            set { liste = value; }
        }

        /// <summary>
        /// The null check matters only for overrides that return null; in that case no list is read
        /// and the grid is bound to null.
        /// </summary>
        public virtual IEntityList Listele()
        {
            if (EntityFullName != null)
                return Core.Model.Utility.Service.ReadCollection(EntityFullName, null, null, null, null, null, true, true, null, null, null);
            return null;
        }

        #endregion

        #region Methods

        private void ListForm_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.AcceptCommand != null)
                AcceptCommand.Exec();
        }

        public override void BeforeInitialize()
        {
            base.BeforeInitialize();

            // Must be set before the base class finishes grid setup, which is why it is done here
            // and not in AfterInitialize.
            zGrid.IsSearcherGrid = isSearcherGrid;

            // Select forms do not show the Iptal column that InitializeComponent turns on by
            // default.
            if (this.ListFormStyle == ListFormStyle.SelectForm)
                zGrid.AutoGenerateIptalColumn = false;


            if (!IsSearcherGrid)
                zGrid.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(zGrid_CellMouseDoubleClick);
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();

            // Every column must implement IBaseColumn, or the cast throws InvalidCastException.
            foreach (DataGridViewColumn col in zGrid.Columns)
                ((IBaseColumn)col).Editable = false;

            // The handlers must be attached before zCommandRaporla.Exec is called below, or the
            // first load would do nothing.
            ZCommandIncele.Execute += new EventHandler(Incele_Execute);
            ZCommandDegistir.Execute += new EventHandler(Degistir_Execute);
            ZCommandEkle.Execute += new EventHandler(Ekle_Execute);
            zCommandKopyalaEkle.Execute += new EventHandler(zCommandKopyalaEkle_Execute);
            ZCommandSil.Execute += new System.EventHandler(Sil_Execute);
            ZCommandYazdir.Execute += new System.EventHandler(Yazdir_Execute);
            ZCommandOnIzleme.Execute += new System.EventHandler(Preview_Execute);
            zCommandClose.Execute += new EventHandler(zCommandClose_Execute);
            zCommandTumunuGoster.Execute += new System.EventHandler(zCommandTumunuGoster_Execute);
            zCommandBilgi.Execute += new EventHandler(zCommandBilgi_Execute);
            ZCommandYenile.Execute += new System.EventHandler(Yenile_Execute);
            zCommandRaporla.Execute += new EventHandler(zCommandRaporla_Execute);

            //KOMUTLARI DIALOG ÜZERİNE KOY
            if (this.IsDialog)
            {
                // Only dialog-style forms get their own ToolStrip. Both command groups are
                // installed on it, the general group first.
                ToolStrip strip = new ToolStrip();
                strip.Dock = DockStyle.Top;
                this.Controls.Add(strip);
                strip.Items.Clear();
                CoreControls.Tools.Tool.InstallToolMenu(zKomutlarGenel, strip);
                CoreControls.Tools.Tool.InstallToolMenu(zKomutlarOzel, strip);
                strip.Show();
            }

            if (this.IsLoadList == true)
                zCommandRaporla.Exec();
        }

        private void zCommandRaporla_Execute(object sender, EventArgs e)
        {
            // A caller-supplied DefaultList takes priority, and Listele is then never called.
            if (this.SelectParameters.DefaultList != null)
            { 
            this.Liste = this.SelectParameters.DefaultList;
            }

            else
            {
                this.Liste = this.Listele();
            }
                

            // The filter is applied only when a list exists, so a null list from Listele is passed
            // to the grid unfiltered.
            if (this.SelectParameters.Filtre != null && this.Liste != null)
                this.Liste.Filtrele(this.SelectParameters.Filtre);

            zGrid.SetBingingList(this.Liste);
        }

        private void zCommandTumunuGoster_Execute(object sender, EventArgs e)
        {
            TumunuGoster();
        }

        public virtual void TumunuGoster()
        {
            // Liste must already be loaded, or this throws NullReferenceException. The list is
            // bound to the grid again after Filtrele is called with null.
            Liste.Filtrele(null);
            zGrid.SetBingingList(Liste);
        }

        private void zCommandBilgi_Execute(object sender, EventArgs e)
        {
            BilgiVer();
        }

        public virtual void BilgiVer()
        {
            object cur = this.zGrid.Current<BaseEntity>();
            // The info window opens only when the current row is an Entity; any other BaseEntity
            // is ignored.
            if (cur is Entity)
            {
                EntityInfoForm frm = new EntityInfoForm();
                CoreControls.Tools.Tool.ShowFormDialog(frm, this, zGrid.DataSource, State.View);
            }
        }

        private void zCommandClose_Execute(object sender, EventArgs e)
        {
            Close();
        }

        private void zCommandKopyalaEkle_Execute(object sender, EventArgs e)
        {
            BaseEntity cur = this.zGrid.Current<BaseEntity>();
            if (cur == null)
                throw new CoreException("Seçilmiş Satır Bulunamadı");
            // The copy is made by the entity's Setting().Kopyala() and opened in EditForm in
            // Insert state. EditForm must be overridden, since the base getter returns null.
            BaseEntity clone = cur.Setting().Kopyala();
            EntityShowForm(this.EditForm, new CoreControls.Controls.ZEntitySource(clone));
        }

        private void Preview_Execute(object sender, System.EventArgs e)
        {
            OnIzleme();
        }

        public virtual void OnIzleme()
        {
        }

        private void Yazdir_Execute(object sender, System.EventArgs e)
        {
            Yazdir();
        }

        public virtual void Yazdir()
        {
        }

        private void Yenile_Execute(object sender, System.EventArgs e)
        {
            Yenile();
        }

        /// <summary>
        /// Clears the cache for the entity name, then reloads through zCommandRaporla, so the list
        /// is read again unless DefaultList is set. EntityFullName is read first and throws unless
        /// overridden.
        /// </summary>
        public virtual void Yenile()
        {
            if (EntityFullName != null && !string.IsNullOrEmpty(EntityFullName))
                Cache.CacheTemizle(EntityFullName);
            else if (this.Liste != null)
                Cache.CacheTemizle(this.Liste.EntityFullName);

            zCommandRaporla.Exec();
        }

        private void Sil_Execute(object sender, System.EventArgs e)
        {
            Sil();
        }


        public virtual void Sil()
        {
            EntityList<BaseEntity> seciliListe = zGrid.Currents<BaseEntity>();
            // Currents returns every selected row. An empty selection stops the delete before the
            // confirmation prompt.
            if (seciliListe.Count == 0)
                throw new CoreException("Seçilmiş Satır Bulunamadı");

            if (CoreControls.Tools.Tool.ShowMessageSoru("Seçili Satırları Silmek İstediğinize Emin misiniz?") == DialogResult.No)
                return;

            // Each entity is deleted and then removed from the grid's source one at a time. If a
            // Delete throws partway through, the rows already handled stay deleted and removed.
            foreach (BaseEntity entity in seciliListe)
            {
                entity.Setting().Delete();
                zGrid.DataSource.Remove(entity);
            }
        }

        private void Ekle_Execute(object sender, EventArgs e)
        {
            Ekle();
        }

        public virtual void Ekle()
        {
            BaseEntity entity = null;
            // Trim makes a whitespace-only name count as blank, so the code falls back to the name
            // carried by Liste.
            if (EntityFullName != null && EntityFullName.Trim() != "")
                entity = Service.CreateEntity(EntityFullName, false);
            else if (this.Liste != null && Liste.EntityFullName != null)
                entity = Service.CreateEntity(this.Liste.EntityFullName, false);

            if (entity == null)
            {
                throw new CoreException("Entity Oluşturulamadı");
            }
            EntityShowForm(this.EditForm, new CoreControls.Controls.ZEntitySource(entity));
        }

        public void EntityShowForm(EditForm frm, CoreControls.Controls.ZEntitySource entitySource)
        {
            // The list form is stored in the edit form's Tag before it is shown in Insert state.
            frm.Tag = this;
            CoreControls.Tools.Tool.ShowForm(frm, entitySource, State.Insert);
        }

        private void Incele_Execute(object sender, EventArgs e)
        {
            Degistir(this.EditForm, State.View);
        }

        /// <summary>
        /// Does nothing when the grid has no source. Otherwise it appends the entity and moves to
        /// the last index of zEntitySource; for example, after adding to a source of 4 rows, the
        /// count is 5 and the position becomes 4.
        /// </summary>
        public virtual void ListeyeEkle(BaseEntity entity)
        {
            if (zGrid.DataSource == null)
                return;
            zGrid.DataSource.Add(entity);
            zGrid.DataSource.Position = zEntitySource.Count - 1;
        }

        private void Degistir_Execute(object sender, EventArgs e)
        {
            Degistir(this.EditForm, State.Update);
        }

        public virtual void Degistir(EditForm editForm, State state)
        {
            BaseEntity cur = this.zGrid.Current<BaseEntity>();
            if (cur == null)
                throw new CoreException("Seçilmiş Satır Bulunamadı");

            // Only a non-dialog Base-style list passes itself to ShowForm. Dialog or select-style
            // forms use the overload without an owner.
            if (this.ListFormStyle == ListFormStyle.Base && !IsDialog)
            {
                CoreControls.Tools.Tool.ShowForm(editForm, this, zGrid.DataSource, state);
            }
            else
            {
                CoreControls.Tools.Tool.ShowForm(editForm, zGrid.DataSource, state);
            }


        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual EditForm EditForm
        {
            // Returns null, so subclasses must override it before Ekle, copy-add, change or view
            // can open a form.
            get { return null; }
        }

        #endregion

        #region zGrid Events

        private void zGrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Sec();
        }

        public virtual void Sec()
        {

            // In Base style, Sec prefers the change command and falls back to the view command.
            // Each is run only if it is visible and not ReadOnly; if neither qualifies, nothing
            // happens.
            if (this.ListFormStyle == ListFormStyle.Base)
            {
                if (!ZCommandDegistir.ReadOnly && ZCommandDegistir.Visible)
                {
                    ZCommandDegistir.Exec();
                }
                else if (!ZCommandIncele.ReadOnly && ZCommandIncele.Visible)
                {
                    ZCommandIncele.Exec();
                }
            }
            else
            {
                // Select style wraps the single current row in a new list, stores it in
                // SelectParameters.Selections, and closes with OK so the caller can read it.
                EntityList<BaseEntity> seciliListe = new EntityList<BaseEntity>();
                BaseEntity cur = this.zGrid.Current<BaseEntity>();

                seciliListe.Add(cur);
                SelectParameters.Selections = seciliListe;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }

        }

        #endregion

        protected override string CustomText
        {
            get { return Text; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public ListFormStyle ListFormStyle
        {
            get { return listFormStyle; }
            set { listFormStyle = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SelectParameter SelectParameters
        {
            get
            {
                if (selectParameters == null)
                    selectParameters = new SelectParameter();

                return selectParameters;
            }
            set { selectParameters = value; }
        }

        protected override void OnClosed(EventArgs e)
        {
            // Any result other than OK becomes Cancel, so callers only ever see OK or Cancel after
            // the form closes.
            if (DialogResult != DialogResult.OK)
                DialogResult = DialogResult.Cancel;

            base.OnClosed(e);
        }

        private void zGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like a double-click. Setting Handled stops the grid from also processing
            // the key.
            if (e.KeyData == Keys.Return)
            {
                Sec();
                e.Handled = true;
            }
        }

        #region Kapatma

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// The grid is bound to zEntitySource and set to read-only. zCommandRaporla is hidden from
        /// both menu and toolbar, so it only runs from code, and zCommandClose serves as the form's
        /// CancelCommand.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListForm));
            this.zGrid = new CoreControls.Controls.Grid.ZListGrid();
            this.zEntitySource = new CoreControls.Controls.ZEntitySource(this.components);
            this.ZCommandEkle = new CoreControls.Controls.Comm.ZCommand();
            this.ZCommandDegistir = new CoreControls.Controls.Comm.ZCommand();
            this.ZCommandIncele = new CoreControls.Controls.Comm.ZCommand();
            this.ZCommandSil = new CoreControls.Controls.Comm.ZCommand();
            this.ZCommandYenile = new CoreControls.Controls.Comm.ZCommand();
            this.ZCommandYazdir = new CoreControls.Controls.Comm.ZCommand();
            this.ZCommandOnIzleme = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandKopyalaEkle = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandClose = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandBilgi = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandTumunuGoster = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandRaporla = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarGenel
            // 
            this.zKomutlarGenel.Komutlar.Add(this.ZCommandEkle);
            this.zKomutlarGenel.Komutlar.Add(this.zCommandKopyalaEkle);
            this.zKomutlarGenel.Komutlar.Add(this.ZCommandDegistir);
            this.zKomutlarGenel.Komutlar.Add(this.ZCommandIncele);
            this.zKomutlarGenel.Komutlar.Add(this.ZCommandSil);
            this.zKomutlarGenel.Komutlar.Add(this.ZCommandYenile);
            this.zKomutlarGenel.Komutlar.Add(this.ZCommandYazdir);
            this.zKomutlarGenel.Komutlar.Add(this.ZCommandOnIzleme);
            this.zKomutlarGenel.Komutlar.Add(this.zCommandClose);
            this.zKomutlarGenel.Komutlar.Add(this.zCommandBilgi);
            this.zKomutlarGenel.Komutlar.Add(this.zCommandTumunuGoster);
            this.zKomutlarGenel.Komutlar.Add(this.zCommandRaporla);
            // 
            // zGrid
            // 
            this.zGrid.AramaYapilsin = true;
            this.zGrid.AutoGenerateIptalColumn = true;
            this.zGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zGrid.DataSource = this.zEntitySource;
            this.zGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zGrid.Location = new System.Drawing.Point(0, 0);
            this.zGrid.Name = "zGrid";
            this.zGrid.ReadOnly = true;
            this.zGrid.Size = new System.Drawing.Size(1016, 617);
            this.zGrid.TabIndex = 0;
            this.zGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.zGrid_KeyDown);
            // 
            // ZCommandEkle
            // 
            this.ZCommandEkle.IconImage = ((System.Drawing.Image)(resources.GetObject("ZCommandEkle.IconImage")));
            this.ZCommandEkle.Name = "ZCommandEkle";
            this.ZCommandEkle.ParentForm = this;
            this.ZCommandEkle.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.ZCommandEkle.Tag = null;
            this.ZCommandEkle.Text = "&Ekle";
            this.ZCommandEkle.YetkilendirmeYapilacak = false;
            // 
            // ZCommandDegistir
            // 
            this.ZCommandDegistir.IconImage = ((System.Drawing.Image)(resources.GetObject("ZCommandDegistir.IconImage")));
            this.ZCommandDegistir.Name = "ZCommandDegistir";
            this.ZCommandDegistir.ParentForm = this;
            this.ZCommandDegistir.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.ZCommandDegistir.Tag = null;
            this.ZCommandDegistir.Text = "&Değiştir";
            this.ZCommandDegistir.YetkilendirmeYapilacak = false;
            // 
            // ZCommandIncele
            // 
            this.ZCommandIncele.IconImage = ((System.Drawing.Image)(resources.GetObject("ZCommandIncele.IconImage")));
            this.ZCommandIncele.Name = "ZCommandIncele";
            this.ZCommandIncele.ParentForm = this;
            this.ZCommandIncele.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.ZCommandIncele.Tag = null;
            this.ZCommandIncele.Text = "&İncele";
            this.ZCommandIncele.YetkilendirmeYapilacak = false;
            // 
            // ZCommandSil
            // 
            this.ZCommandSil.IconImage = ((System.Drawing.Image)(resources.GetObject("ZCommandSil.IconImage")));
            this.ZCommandSil.Name = "ZCommandSil";
            this.ZCommandSil.ParentForm = this;
            this.ZCommandSil.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.ZCommandSil.Tag = null;
            this.ZCommandSil.Text = "&Sil";
            this.ZCommandSil.YetkilendirmeYapilacak = false;
            // 
            // ZCommandYenile
            // 
            this.ZCommandYenile.IconImage = ((System.Drawing.Image)(resources.GetObject("ZCommandYenile.IconImage")));
            this.ZCommandYenile.Name = "ZCommandYenile";
            this.ZCommandYenile.ParentForm = this;
            this.ZCommandYenile.ShortcutKey = System.Windows.Forms.Keys.F5;
            this.ZCommandYenile.Tag = null;
            this.ZCommandYenile.Text = "&Yenile";
            this.ZCommandYenile.YetkilendirmeYapilacak = false;
            // 
            // ZCommandYazdir
            // 
            this.ZCommandYazdir.IconImage = ((System.Drawing.Image)(resources.GetObject("ZCommandYazdir.IconImage")));
            this.ZCommandYazdir.Name = "ZCommandYazdir";
            this.ZCommandYazdir.ParentForm = this;
            this.ZCommandYazdir.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.ZCommandYazdir.Tag = null;
            this.ZCommandYazdir.Text = "Yazdır";
            this.ZCommandYazdir.YetkilendirmeYapilacak = false;
            // 
            // ZCommandOnIzleme
            // 
            this.ZCommandOnIzleme.IconImage = ((System.Drawing.Image)(resources.GetObject("ZCommandOnIzleme.IconImage")));
            this.ZCommandOnIzleme.Name = "ZCommandOnIzleme";
            this.ZCommandOnIzleme.ParentForm = this;
            this.ZCommandOnIzleme.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.ZCommandOnIzleme.Tag = null;
            this.ZCommandOnIzleme.Text = "Baskı Ön İzleme";
            this.ZCommandOnIzleme.Visible = false;
            this.ZCommandOnIzleme.YetkilendirmeYapilacak = false;
            // 
            // zCommandKopyalaEkle
            // 
            this.zCommandKopyalaEkle.IconImage = ((System.Drawing.Image)(resources.GetObject("zCommandKopyalaEkle.IconImage")));
            this.zCommandKopyalaEkle.Name = "zCommandKopyalaEkle";
            this.zCommandKopyalaEkle.ParentForm = this;
            this.zCommandKopyalaEkle.ShortcutKey = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.E)));
            this.zCommandKopyalaEkle.Tag = null;
            this.zCommandKopyalaEkle.Text = "Kopyala & Ekle";
            // 
            // zCommandClose
            // 
            this.zCommandClose.IconImage = ((System.Drawing.Image)(resources.GetObject("zCommandClose.IconImage")));
            this.zCommandClose.Name = "zCommandClose";
            this.zCommandClose.ParentForm = this;
            this.zCommandClose.Tag = null;
            this.zCommandClose.Text = "Kapat";
            // 
            // zCommandBilgi
            // 
            this.zCommandBilgi.IconImage = global::CoreControls.ResimKutuphanesi.info;
            this.zCommandBilgi.Name = "zCommandBilgi";
            this.zCommandBilgi.ParentForm = this;
            this.zCommandBilgi.ShortcutKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.zCommandBilgi.Tag = null;
            this.zCommandBilgi.Text = "Bilgi";
            // 
            // zCommandTumunuGoster
            // 
            this.zCommandTumunuGoster.IconImage = global::CoreControls.ResimKutuphanesi.showAll;
            this.zCommandTumunuGoster.Name = "zCommandTumunuGoster";
            this.zCommandTumunuGoster.ParentForm = this;
            this.zCommandTumunuGoster.ShortcutKey = System.Windows.Forms.Keys.F7;
            this.zCommandTumunuGoster.Tag = null;
            this.zCommandTumunuGoster.Text = "Tümünü Göster";
            // 
            // zCommandRaporla
            // 
            this.zCommandRaporla.Name = "zCommandRaporla";
            this.zCommandRaporla.ParentForm = this;
            this.zCommandRaporla.ShowMenu = false;
            this.zCommandRaporla.ShowSplash = true;
            this.zCommandRaporla.ShowToolBar = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.zCommandRaporla.Tag = null;
            this.zCommandRaporla.Text = "Raporla";
            this.zCommandRaporla.YetkilendirmeYapilacak = false;
            // 
            // ListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelCommand = this.zCommandClose;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zGrid);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ListForm";
            this.Text = "List Form";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

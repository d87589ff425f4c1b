/*
 * Extends ZGrid with editing: four standard commands (add, change, view, delete) that either open
 * a DialogEditForm or hand off to subscribed events, an optional bottom tool strip that shows
 * them, and a copy/paste store keyed by bound property. InitializeComponent builds the commands
 * and menu items, InitLayout wires their handlers and adds the menu items to the context menu, and
 * ToolBarSetEt fills the strip and menu when PrepariedControl or SetEndInit runs. Copied values
 * stay in copyValues for the grid's lifetime. They can be pasted into the current cell and every
 * selected entity, or picked from a dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Model;
using CoreControls.Controls.Comm;
using CoreControls.Forms;
using static CoreControls.Tools;


namespace CoreControls.Controls.Grid
{
    [DefaultProperty("Columns")]
    [DesignTimeVisible(true)]
    [DefaultEvent("EkleCommandExecute")]
    public class ZEditGrid : ZGrid
    {
        /// <summary>
        /// When true, entering a read-only data cell moves the current cell to the next visible,
        /// writable column in display order.
        /// </summary>
        bool readonlyCellSelectNextCell;
        ToolStrip toolStripControl;

        bool ekleVisible = true;
        bool degistirInceleVisible = true;
        bool silVisible = true;
        bool showToolBar;

        /// <summary>
        /// Mirrors AllowUserToAddRows and AllowUserToDeleteRows on the inner grid; the ReadOnly
        /// setter writes its inverse here.
        /// </summary>
        bool manuelEdit = true;
        /// <summary>
        /// The four commands are created in InitializeComponent and added to zGenelKomutlar;
        /// InitLayout attaches their Execute handlers only if the matching visibility flag is true
        /// at that moment.
        /// </summary>
        ZCommand zCommandEkle;
        ZCommand zCommandDegistir;
        ZCommand zCommandIncele;
        ZCommand zCommandSil;
        bool showStandartCommands = true;
        /// <summary>
        /// Copied cell values, each tagged with its column's DataPropertyName; Kopyala adds to it,
        /// Yapistir and CoktanSecmeliYapistir read it, and nothing in this class removes entries.
        /// </summary>
        EntityList<CopyValue> copyValues = new EntityList<CopyValue>();

        public ZEditGrid()
        {
            InitializeComponent();

            if (!DesignMode)
            {
                DataGridViewControl.EditingControlShowing += DataGridViewControl_EditingControlShowing;
                CellMouseDoubleClick += ZEditGrid_CellMouseDoubleClick;
                DataGridViewControl.CellEnter += DataGridViewControl_CellEnter;
            }
        }

        /// <summary>
        /// With ReadonlyCellSelectNextCell a read-only cell, once entered, passes the current cell on
        /// to the next writable column of its row.
        /// </summary>
        void DataGridViewControl_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells have a negative row index and writable cells need no jump, so only a
            // read-only data cell goes on.
            if (!readonlyCellSelectNextCell || e.RowIndex < 0 || !DataGridViewControl[e.ColumnIndex, e.RowIndex].ReadOnly)
                return;
            DataGridViewColumn kolon = DataGridViewControl.Columns[e.ColumnIndex], sonraki = null;
            // Picks the visible, writable column with the smallest DisplayIndex above the current
            // one, e.g. display order 0(read-only), 1(read-only), 2, 3: entering column 0 lands on
            // 2; DisplayIndex is used so user-reordered columns are followed as shown.
            foreach (DataGridViewColumn c in DataGridViewControl.Columns)
                if (c.Visible && !c.ReadOnly && c.DisplayIndex > kolon.DisplayIndex && (sonraki == null || c.DisplayIndex < sonraki.DisplayIndex))
                    sonraki = c;
            DataGridViewRow satir = DataGridViewControl.Rows[e.RowIndex];
            // With no later writable column the cell stays where it is; the move is posted with
            // BeginInvoke because setting CurrentCell from inside CellEnter is a reentrant call
            // the DataGridView rejects.
            if (sonraki != null)
                BeginInvoke((MethodInvoker)delegate { DataGridViewControl.CurrentCell = satir.Cells[sonraki.Index]; });
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            // Once the grid has validated, any edit still open in the inner grid is discarded
            // rather than committed.
            DataGridViewControl.CancelEdit();
        }
        void ZEditGrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-click opens the change dialog only while the toolbar is shown and the command
            // is visible and not read-only; otherwise it does nothing.
            if (showToolBar && zCommandDegistir.Visible && !zCommandDegistir.ReadOnly)
            {
                zCommandDegistir.Exec();
            }
        }

        [Browsable(true)]
        [DefaultValue(true)]
        [Category("Fenlaria.Command")]
        public bool EkleVisible
        {
            get { return ekleVisible; }
            // After InitLayout this only toggles visibility; whether Ekle got its default Execute
            // handler was decided by the value InitLayout saw.
            set
            {
                ekleVisible = value;
                zCommandEkle.Visible = value;
            }
        }
        [Browsable(true)]
        [DefaultValue(true)]
        [Category("Fenlaria.Command")]
        public bool DegistirInceleVisible
        {
            get { return degistirInceleVisible; }
            // Change and view share this one flag, both for visibility and for InitLayout's
            // handler wiring.
            set
            {
                degistirInceleVisible = value;
                zCommandDegistir.Visible = value;
                zCommandIncele.Visible = value;

            }
        }
        [Browsable(true)]
        [DefaultValue(true)]
        [Category("Fenlaria.Command")]
        public bool SilVisible
        {
            get { return silVisible; }
            set
            {
                silVisible = value;
                zCommandSil.Visible = value;
            }
        }

        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Fenlaria")]
        public bool ReadonlyCellSelectNextCell
        {
            get { return readonlyCellSelectNextCell; }
            set { readonlyCellSelectNextCell = value; }
        }
        /// <summary>
        /// Adds the three clipboard items to the context menu, then wires the standard commands
        /// according to the visibility flags.
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();

            contextMenuStrip.Items.Add(kopyalaToolStripMenuItem);
            kopyalaToolStripMenuItem.Click += kopyalaToolStripMenuItem_Click;

            contextMenuStrip.Items.Add(yapıştırToolStripMenuItem);
            yapıştırToolStripMenuItem.Click += yapıştırToolStripMenuItem_Click;

            contextMenuStrip.Items.Add(çoktanSeçmeliYapıştırToolStripMenuItem);
            çoktanSeçmeliYapıştırToolStripMenuItem.Click += çoktanSeçmeliYapıştırToolStripMenuItem_Click;


            // A command hidden here gets no default Execute handler, so showing it later leaves it
            // without the built-in behaviour.
            if (degistirInceleVisible)
            {
                zCommandDegistir.Execute += zDuzenleCommand_Execute;
                zCommandIncele.Execute += zInceleCommand_Execute;
            }
            if (ekleVisible)
            {
                zCommandEkle.Execute += zEkleCommand_Execute;
            }
            if (silVisible)
            {
                zCommandSil.Execute += zSilCommand_Execute;

            }
            // Re-applies the flags so the commands match them even when no setter ran and the
            // defaults (true) still hold.
            zCommandDegistir.Visible = degistirInceleVisible;
            zCommandEkle.Visible = ekleVisible;
            zCommandSil.Visible = silVisible;
            zCommandIncele.Visible = degistirInceleVisible;
        }

        void çoktanSeçmeliYapıştırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CoktanSecmeliYapistir();
        }

        void yapıştırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Yapistir();
        }

        void kopyalaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Kopyala();
        }
        void CreateToolStripControl()
        {
            // One strip per grid: repeated ShowToolBar=true calls reuse the existing one.
            if (toolStripControl != null) return;

            // Created hidden and docked to the bottom; ToolBarSetEt fills it and calls Show.
            toolStripControl = new ToolStrip();
            toolStripControl.Dock = DockStyle.Bottom;
            toolStripControl.Location = new Point(0, 121);
            toolStripControl.Name = "toolStripControl";
            toolStripControl.Size = new Size(146, 25);
            toolStripControl.TabIndex = 2;
            toolStripControl.Text = "toolStripControl";
            toolStripControl.Visible = false;

            Controls.Add(toolStripControl);
            Controls.SetChildIndex(toolStripControl, 0);
            ReSize();
        }
        void DataGridViewControl_Leave(object sender, EventArgs e)
        {
            DataGridViewControl.EndEdit();
        }

        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Fenlaria")]
        public override bool ReadOnly
        {
            get { return base.ReadOnly; }
            set
            {
                base.ReadOnly = value;
                // Making the grid read-only also turns off row adding and deleting; clearing it
                // turns them back on, overriding an earlier ManuelEdit=false.
                ManuelEdit = !value;
            }
        }

        public override int ToolbarHeight
        {
            get
            {
                // Reports 0 while no strip exists, so no toolbar room is counted when ShowToolBar
                // is off.
                if (toolStripControl != null)
                {
                    return toolStripControl.Height;
                }
                return 0;
            }
        }

        [DefaultValue(true)]
        [Category("Fenlaria")]
        public virtual bool ManuelEdit
        {
            get { return manuelEdit; }
            set
            {
                manuelEdit = value;
                DataGridViewControl.AllowUserToAddRows = value;
                DataGridViewControl.AllowUserToDeleteRows = value;
            }
        }

        [Browsable(true)]
        [DefaultValue(false)]
        [Category("Fenlaria")]
        public virtual bool ShowToolBar
        {
            get { return showToolBar; }
            set
            {
                showToolBar = value;
                // Turning it on only creates the empty, hidden strip; its items come from
                // ToolBarSetEt.
                if (value)
                    CreateToolStripControl();
                else if (toolStripControl != null)
                {
                    // The strip is taken out of Controls and released before the field is cleared,
                    // so ToolbarHeight returns 0 once it is gone from the screen.
                    Controls.Remove(toolStripControl);
                    toolStripControl.Dispose();
                    toolStripControl = null;
                    ReSize();
                }
            }
        }

        public override void PrepariedControl()
        {
            base.PrepariedControl();
            ToolBarSetEt();
        }

        public void ToolBarSetEt()
        {
            // Clearing first lets ToolBarSetEt run more than once (PrepariedControl and SetEndInit
            // both call it) without duplicating strip items.
            if (toolStripControl != null && toolStripControl.Items != null)
                toolStripControl.Items.Clear();

            if (ShowToolBar)
            {
                // Standard commands go to both the strip and the context menu; ozelKomutlar, when
                // set, follow them in both places.
                if (showStandartCommands)
                {
                    Tool.InstallToolMenu(zGenelKomutlar, toolStripControl);
                    Tool.InstallMenu(zGenelKomutlar.Komutlar, this, ContextMenuStrip);
                }

                if (ozelKomutlar != null)
                {
                    Tool.InstallToolMenu(ozelKomutlar, toolStripControl);
                    Tool.InstallMenu(this.ozelKomutlar.Komutlar, this, this.ContextMenuStrip);
                }
                toolStripControl.Show();
            }
        }


        [Browsable(true)]
        [DefaultValue(true)]
        [Category("Fenlaria")]
        public bool ShowStandartCommands
        {
            get { return showStandartCommands; }
            set { showStandartCommands = value; }
        }

        /// <summary>
        /// Holds the four standard commands added in InitializeComponent; hidden from the designer
        /// so it is not serialized.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ZKomutlar zGenelKomutlar;

        /// <summary>
        /// Each default handler runs only while its event has no subscriber; a subscriber replaces
        /// the built-in behaviour entirely.
        /// </summary>
        private void zInceleCommand_Execute(object sender, EventArgs e)
        {
            if (InceleCommandExecute != null)
            {
                InceleCommandExecute(sender, e);
                return;
            }
            // The current entity is only checked for null; the dialog receives the whole
            // DataSource in View state.
            BaseEntity be = Current<BaseEntity>();
            if (be == null) throw new CoreException("Seçilmiş Entity Bulunamadı");
            Tool.ShowFormDialog(Tool.CreateForm<DialogEditForm>(editFormName), (ListForm)null, DataSource, State.View);
        }

        private void zDuzenleCommand_Execute(object sender, EventArgs e)
        {
            if (DuzenleCommandExecute != null)
            {
                DuzenleCommandExecute(sender, e);
                return;
            }
            // Same as view, but the dialog opens in Update state.
            BaseEntity be = Current<BaseEntity>();
            if (be == null) throw new CoreException("Seçilmiş Entity Bulunamadı");
            Tool.ShowFormDialog(Tool.CreateForm<DialogEditForm>(editFormName), (ListForm)null, DataSource, State.Update);
        }

        private void zSilCommand_Execute(object sender, EventArgs e)
        {
            if (SilCommandExecute != null)
            {
                SilCommandExecute(sender, e);
                return;
            }
            BaseEntity be = Current<BaseEntity>();
            if (be == null) throw new CoreException("Seçilmiş Entity Bulunamadı");
            // Only a No answer cancels; any other result removes the current entity from
            // DataSource.
            if (Tool.ShowMessageSoru("Silmek İstediğinize Emin misiniz?") == DialogResult.No)
                return;
            DataSource.Remove(be);
        }

        [Category("Fenlaria")]
        public event EventHandler EkleCommandExecute;

        [Category("Fenlaria")]
        public event EventHandler DuzenleCommandExecute;

        [Category("Fenlaria")]
        public event EventHandler SilCommandExecute;

        [Category("Fenlaria")]
        public event EventHandler InceleCommandExecute;



        /// <summary>
        /// Default add: creates a blank entity of type EntityFullName and adds it to DataSource
        /// before the dialog so the grid shows it, then removes it again unless the dialog returns
        /// OK.
        /// </summary>
        void zEkleCommand_Execute(object sender, EventArgs e)
        {
            if (EkleCommandExecute != null)
            {
                EkleCommandExecute(sender, e);
                return;
            }

            BaseEntity entity = Service.CreateEntity(EntityFullName, false);
            if (entity == null)
            {
                throw new CoreException("Entity Oluşturulamadı");
            }

            DataSource.Add(entity);

            // Unlike change and view, this dialog receives a ZEntitySource wrapping only the new
            // entity.
            if (Tool.ShowFormDialog(Tool.CreateForm<DialogEditForm>(editFormName), (ListForm)null, new ZEntitySource(entity), State.Insert) != DialogResult.OK)
            {
                DataSource.Remove(entity);
            }


        }

        /// <summary>
        /// Form name passed to Tool.CreateForm&lt;DialogEditForm&gt; by the add, change and view
        /// handlers.
        /// </summary>
        string editFormName;


        [Category("Fenlaria.EditForm")]
        [DefaultValue(null)]
        public virtual string EditFormName
        {
            get { return editFormName; }
            set
            {
                editFormName = value;
            }
        }
        /// <summary>
        /// Type name handed to Service.CreateEntity when the default add runs.
        /// </summary>
        string entityFullName;

        [Category("Fenlaria.EditForm")]
        [DefaultValue(null)]
        public virtual string EntityFullName
        {
            get { return entityFullName; }
            set { entityFullName = value; }
        }

        /// <summary>
        /// Both SetEndInit and PrepariedControl rebuild the toolbar, so whichever runs last decides
        /// its content.
        /// </summary>
        public override void SetEndInit()
        {
            base.SetEndInit();
            ToolBarSetEt();
        }

        /// <summary>
        /// Ctrl+C copies, Ctrl+V pastes, Ctrl+Shift+V opens the pick list; KeyData compares the
        /// exact modifier set, so Ctrl+Shift+V never matches the Ctrl+V branch.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            if ((e.KeyData != Keys.Return) && (e.KeyData == Keys.Cancel))
            {
                e.Handled = DataGridViewControl.IsCurrentCellInEditMode;
            }
            if (e.KeyData == (Keys.C | Keys.Control))
            {
                Kopyala();
                e.Handled = true;
            }
            else if (e.KeyData == (Keys.V | Keys.Control))
            {
                Yapistir();
                e.Handled = true;
            }
            else if (e.KeyData == (Keys.V | Keys.Control | Keys.Shift))
            {
                CoktanSecmeliYapistir();
                e.Handled = true;
            }
        }

        [Category("Fenlaria")]
        [Browsable(true)]
        public event EventHandler<BeforeSelectEvent> SelectBefore;

        [Category("Fenlaria")]
        [Browsable(true)]
        public event EventHandler<AfterSelectEvent> SelectedAfter;

        /// <summary>
        /// The DataGridView reuses editing controls between cells, so each handler is removed
        /// before it is added to keep exactly one subscription.
        /// </summary>
        void DataGridViewControl_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is ZSelectedTextBox)
            {
                ZSelectedTextBox zSelectedTextBox = (ZSelectedTextBox)e.Control;
                zSelectedTextBox.SelectBefore -= ZGrid_SelectBefore;
                zSelectedTextBox.SelectingAfter -= ZGrid_SelectedAfter;
                zSelectedTextBox.SelectBefore += ZGrid_SelectBefore;
                zSelectedTextBox.SelectingAfter += ZGrid_SelectedAfter;
            }
        }

        /// <summary>
        /// Relays the text box's event with the current cell's column as sender, so subscribers can
        /// tell which column raised it.
        /// </summary>
        void ZGrid_SelectedAfter(object sender, AfterSelectEvent e)
        {
            if (SelectedAfter != null)
            {
                SelectedAfter(DataGridViewControl.CurrentCell.OwningColumn, e);
            }
        }

        void ZGrid_SelectBefore(object sender, BeforeSelectEvent e)
        {
            if (SelectBefore != null)
            {
                // The current DataSource entity is put into the args only when someone is
                // subscribed, just before relaying.
                e.current = DataSource.Current as BaseEntity;
                SelectBefore(DataGridViewControl.CurrentCell.OwningColumn, e);
            }
        }

        /// <summary>
        /// Stores the current cell's value under its column's DataPropertyName. If copyValues
        /// already holds an entry with an equal Value, under any property, nothing is added.
        /// DisplayValue is the edited formatted text, or empty when that is null.
        /// </summary>
        public void Kopyala()
        {
            string propName = DataGridViewControl.CurrentCell.OwningColumn.DataPropertyName;
            object value = DataGridViewControl.CurrentCell.Value;
            Filtre filtre = new Filtre("Value", FiltreTipleri.Esit, value);
            IEntityList var = copyValues.Ara(filtre);
            if (var.Count > 0) return;
            CopyValue copyValue = new CopyValue();
            copyValue.DisplayValue = "";
            if (DataGridViewControl.CurrentCell.EditedFormattedValue != null)
                copyValue.DisplayValue = DataGridViewControl.CurrentCell.EditedFormattedValue.ToString();
            copyValue.Value = value;
            copyValue.ValueClone = false;

            copyValue.PropertyName = propName;
            copyValues.Add(copyValue);
        }

        /// <summary>
        /// Pastes the last stored match for the current column's property, e.g. after copying "A"
        /// then "B" in column Ad, "B" is pasted. It is written to the cell between the two
        /// NotifyCurrentCellDirty calls, then set on every entity Currents returns. An empty store,
        /// a read-only column or no copies for the property leave everything unchanged.
        /// </summary>
        public void Yapistir()
        {
            if (copyValues.Count > 0)
            {
                string propName = DataGridViewControl.CurrentCell.OwningColumn.DataPropertyName;
                if (!DataGridViewControl.CurrentCell.OwningColumn.ReadOnly)
                {
                    IEntityList var = copyValues.Ara(new Filtre("PropertyName", FiltreTipleri.Esit, propName));

                    if (var.Count > 0)
                    {
                        DataGridViewControl.NotifyCurrentCellDirty(true);
                        DataGridViewControl.CurrentCell.Value = var.GetEntity<CopyValue>(var.Count - 1).Value;
                        DataGridViewControl.NotifyCurrentCellDirty(false);

                        IEntityList vars = Currents<BaseEntity>();
                        foreach (BaseEntity entity in vars)
                        {
                            Service.SetPropertyValue(entity, propName, DataGridViewControl.CurrentCell.Value);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Shows all stored values for the current property in CopyValueSelectForm. The chosen
        /// Selection is written only to the current cell, not to other selected entities. Cancel or
        /// an empty selection leaves the cell as it was.
        /// </summary>
        public void CoktanSecmeliYapistir()
        {
            string propName = DataGridViewControl.CurrentCell.OwningColumn.DataPropertyName;
            if (!DataGridViewControl.CurrentCell.OwningColumn.ReadOnly)
            {
                IEntityList var = copyValues.Ara(new Filtre("PropertyName", FiltreTipleri.Esit, propName));
                SelectParameter sp = new SelectParameter();
                sp.DefaultList = var;

                if (Tool.ShowFormDialog(new CopyValueSelectForm(), sp) == DialogResult.OK)
                {
                    if (sp.Selections == null || sp.Selections.Count == 0)
                        return;
                    DataGridViewControl.CurrentCell.Value = ((CopyValue)sp.Selection).Value;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container, which zGenelKomutlar was created with, is disposed before
            // the base.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }


        #region Component Designer generated code
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem kopyalaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yapıştırToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem çoktanSeçmeliYapıştırToolStripMenuItem;

        private void InitializeComponent()
        {
            components = new Container();
            this.zGenelKomutlar = new CoreControls.Controls.Comm.ZKomutlar(this.components);
            this.yapıştırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.çoktanSeçmeliYapıştırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zCommandEkle = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandDegistir = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandIncele = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandSil = new CoreControls.Controls.Comm.ZCommand();
            this.kopyalaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // zGenelKomutlar
            // 
            this.zGenelKomutlar.Komutlar.Add(this.zCommandEkle);
            this.zGenelKomutlar.Komutlar.Add(this.zCommandDegistir);
            this.zGenelKomutlar.Komutlar.Add(this.zCommandIncele);
            this.zGenelKomutlar.Komutlar.Add(this.zCommandSil);
            this.zGenelKomutlar.Name = "zGenelKomutlar";
            // 
            // yapıştırToolStripMenuItem
            // 
            this.yapıştırToolStripMenuItem.Image = ResimKutuphanesi.paste_normal;
            this.yapıştırToolStripMenuItem.Name = "yapıştırToolStripMenuItem";
            this.yapıştırToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.yapıştırToolStripMenuItem.Text = "Yapıştır";
            // 
            // çoktanSeçmeliYapıştırToolStripMenuItem
            // 
            this.çoktanSeçmeliYapıştırToolStripMenuItem.Image = ResimKutuphanesi.PasteAll;
            this.çoktanSeçmeliYapıştırToolStripMenuItem.Name = "çoktanSeçmeliYapıştırToolStripMenuItem";
            this.çoktanSeçmeliYapıştırToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.çoktanSeçmeliYapıştırToolStripMenuItem.Text = "Çoktan Seçmeli Yapıştır";
            // 
            // zCommandEkle
            // 
            this.zCommandEkle.IconImage = ResimKutuphanesi._new;
            this.zCommandEkle.Name = "zCommandEkle";
            this.zCommandEkle.ParentControl = this;
            this.zCommandEkle.ParentForm = null;
            this.zCommandEkle.Tag = null;
            this.zCommandEkle.Text = "&Ekle";
            this.zCommandEkle.YetkilendirmeYapilacak = false;
            // 
            // zCommandDegistir
            // 
            this.zCommandDegistir.IconImage = ResimKutuphanesi.edit;
            this.zCommandDegistir.Name = "zCommandDegistir";
            this.zCommandDegistir.ParentControl = this;
            this.zCommandDegistir.ParentForm = null;
            this.zCommandDegistir.Tag = null;
            this.zCommandDegistir.Text = "&Değiştir";
            this.zCommandDegistir.YetkilendirmeYapilacak = false;
            // 
            // zCommandIncele
            // 
            this.zCommandIncele.IconImage = ResimKutuphanesi.app;
            this.zCommandIncele.Name = "zCommandIncele";
            this.zCommandIncele.ParentControl = this;
            this.zCommandIncele.ParentForm = null;
            this.zCommandIncele.Tag = null;
            this.zCommandIncele.Text = "&İncele";
            this.zCommandIncele.YetkilendirmeYapilacak = false;
            // 
            // zCommandSil
            // 
            this.zCommandSil.IconImage = ResimKutuphanesi.trash;
            this.zCommandSil.Name = "zCommandSil";
            this.zCommandSil.ParentControl = this;
            this.zCommandSil.ParentForm = null;
            this.zCommandSil.Tag = null;
            this.zCommandSil.Text = "&Sil";
            this.zCommandSil.YetkilendirmeYapilacak = false;
            // 
            // kopyalaToolStripMenuItem
            // 
            this.kopyalaToolStripMenuItem.Image = ResimKutuphanesi.copy_normal;
            this.kopyalaToolStripMenuItem.Name = "kopyalaToolStripMenuItem";
            this.kopyalaToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.kopyalaToolStripMenuItem.Text = "Kopyala";
            // 
            // ZEditGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ZEditGrid";
            this.ResumeLayout(false);

        }

        #endregion


    }

}

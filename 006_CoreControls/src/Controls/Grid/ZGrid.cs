/*
 * Binds a ZDataGridView to a ZEntitySource and adds search boxes above the columns, sums under
 * them and a saved layout for each user. The constructor forwards the inner grid's mouse, key and
 * paint events, moves the column panels whenever columns change or scroll, and builds the context
 * menu. PrepariedControl runs the one-time setup in a fixed order: it keeps the designer's
 * columns, applies the saved layout, which may switch on searching and sums, then builds the
 * search and sum panels. SetBingingList loads a list; the search boxes then filter it through a
 * copied list, and ListChanged keeps the sums current. The Tag of each panel control holds its
 * column, and the layout, the search and the sums all read it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Core.Model;
using CoreControls.Controls.Comm;
using CoreControls.Controls.Grid.Export;

namespace CoreControls.Controls.Grid
{
    /// <summary>
    /// Base of ZListGrid and ZEditGrid: a ZDataGridView bound to a ZEntitySource, with a search box
    /// above each column (AramaYapilsin), sums under the amount columns (ShowSubTotals), a column
    /// for the cancel flag (AutoGenerateIptalColumn), the user's saved layout (KayitliAyar) and a
    /// context menu for the layout and for export.
    /// </summary>
    public class ZGrid : ZBaseControl
    {
        ZDataGridView dataGridViewControl;
        ZEntitySource dataSource;
        protected internal ContextMenuStrip contextMenuStrip;
        protected internal ZKomutlar ozelKomutlar;
        /// <summary>
        /// Read only by PrepariedControl, and the saved layout may overwrite it first.
        /// </summary>
        internal bool aramaYapilsin;
        internal bool showSubTotals;
        bool autoGenerateIptalColumn;
        Panel searchPanel;
        Panel subTotalPanel;
        /// <summary>
        /// Set on the first preparation outside the designer, so later calls add no second backup
        /// and no second panel.
        /// </summary>
        bool prepared;
        /// <summary>
        /// Cache of the saved layout; null makes the next KayitliAyar read query again.
        /// </summary>
        CoreControls.Controls.Grid.GridSettingTool.Grid kayitliAyar;
        /// <summary>
        /// Holds the column objects themselves, in their order at preparation; columns the saved
        /// layout adds later are not in it.
        /// </summary>
        List<DataGridViewColumn> columnsBackup = new List<DataGridViewColumn>();

        public ZGrid()
        {
            dataGridViewControl = new ZDataGridView();
            dataGridViewControl.Dock = DockStyle.Fill;
            dataGridViewControl.Name = "DataGridViewControl";
            // Only the designer's columns, the saved layout's columns and the İptal column are
            // shown; no columns are made from the item type.
            dataGridViewControl.AutoGenerateColumns = false;
            dataGridViewControl.AllowUserToOrderColumns = true;
            dataGridViewControl.BackgroundColor = Color.White;
            // Raised again with the ZGrid as sender, so handlers receive this control rather than
            // the inner grid.
            dataGridViewControl.CellMouseDoubleClick += delegate(object s, DataGridViewCellMouseEventArgs e)
            {
                if (CellMouseDoubleClick != null)
                    CellMouseDoubleClick(this, e);
            };
            // Keys pressed in the inner grid go through OnKeyDown and OnKeyUp, so KeyDown and
            // KeyUp handlers on ZGrid receive them.
            dataGridViewControl.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };
            dataGridViewControl.KeyUp += delegate(object s, KeyEventArgs e) { OnKeyUp(e); };
            dataGridViewControl.RowPrePaint += dataGridViewControl_RowPrePaint;
            // Any change in a column's width or order, or a scroll, moves the search boxes and
            // sums back over their columns.
            dataGridViewControl.ColumnWidthChanged += delegate { LayoutColumnPanels(); };
            dataGridViewControl.ColumnDisplayIndexChanged += delegate { LayoutColumnPanels(); };
            dataGridViewControl.Scroll += delegate { LayoutColumnPanels(); };
            // A value a cell cannot format or parse is dropped, with no dialog and no exception.
            dataGridViewControl.DataError += delegate(object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            // A column bound to a path through a reference ("AnaHesap.Adi") shows the value at its end;
            // a path through an empty reference, or one the row lacks, an empty cell.
            dataGridViewControl.CellFormatting += delegate(object s, DataGridViewCellFormattingEventArgs e)
            {
                // A row header gives a column index of -1 and a header cell a row index of -1;
                // these, and plain property names, are left to the grid.
                string path = e.ColumnIndex < 0 ? null : dataGridViewControl.Columns[e.ColumnIndex].DataPropertyName;
                if (e.RowIndex < 0 || path == null || !path.Contains(".") || dataGridViewControl.Rows[e.RowIndex].DataBoundItem == null)
                    return;
                object value = dataGridViewControl.Rows[e.RowIndex].DataBoundItem;
                foreach (string ad in path.Split('.'))
                {
                    // Each step looks up a public property by name on the runtime type of the
                    // value reached so far, so a derived type's own properties are found too.
                    System.Reflection.PropertyInfo property = value == null ? null : value.GetType().GetProperty(ad);
                    value = property == null ? null : property.GetValue(value, null);
                }
                // FormattingApplied is left false, so the grid still applies the column's format
                // to the value found.
                e.Value = value;
            };
            Controls.Add(dataGridViewControl);

            // One menu serves both the control and the inner grid, so a right click anywhere
            // offers the layout editor and export.
            contextMenuStrip = new ContextMenuStrip();
            ToolStripMenuItem ayar = new ToolStripMenuItem("Grid Ayarları");
            ayar.Click += delegate { GridAyarlari(); };
            contextMenuStrip.Items.Add(ayar);
            ToolStripMenuItem disaAktar = new ToolStripMenuItem("Dışa Aktar");
            disaAktar.Click += delegate { DisaAktar(); };
            contextMenuStrip.Items.Add(disaAktar);
            ContextMenuStrip = contextMenuStrip;
            dataGridViewControl.ContextMenuStrip = contextMenuStrip;

            // A source exists from the start, so the grid is bound and the handlers are in place
            // before any list is set.
            DataSource = new ZEntitySource();
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ZDataGridView DataGridViewControl
        {
            get { return dataGridViewControl; }
        }

        protected override Control MainControl
        {
            get { return dataGridViewControl; }
        }

        [Category("Fenlaria")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor(typeof(ListGirdViewCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public DataGridViewColumnCollection Columns
        {
            get { return dataGridViewControl.Columns; }
        }

        [Category("Fenlaria")]
        [DefaultValue(null)]
        public ZEntitySource DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                dataGridViewControl.DataSource = value;
                if (value != null)
                {
                    // Removing each handler before adding it keeps a single subscription when the
                    // same source is assigned again.
                    value.ListChanged -= dataSource_ListChanged;
                    value.ListChanged += dataSource_ListChanged;
                    value.DataSourceChanged -= dataSource_DataSourceChanged;
                    value.DataSourceChanged += dataSource_DataSourceChanged;
                }
            }
        }

        // The grid binds its columns to the item type when its own source is set (Mono only then):
        // when the source takes a new list, the grid is given the source again.
        void dataSource_DataSourceChanged(object sender, EventArgs e)
        {
            dataGridViewControl.DataSource = null;
            dataGridViewControl.DataSource = dataSource;
        }

        [Browsable(true), DefaultValue(false), Category("Fenlaria")]
        public override bool ReadOnly
        {
            get { return dataGridViewControl.ReadOnly; }
            set
            {
                base.ReadOnly = value;
                dataGridViewControl.ReadOnly = value;
                // A read-only grid offers no new row and deletes none.
                dataGridViewControl.AllowUserToAddRows = !value;
                dataGridViewControl.AllowUserToDeleteRows = !value;
            }
        }

        /// <summary>Height of the grid's own toolbar; none here.</summary>
        [Browsable(false)]
        public virtual int ToolbarHeight
        {
            // Virtual, so a derived grid with a toolbar can report its height.
            get { return 0; }
        }

        [Category("Fenlaria"), DefaultValue(false)]
        public bool AramaYapilsin
        {
            get { return aramaYapilsin; }
            // Read only when the grid is prepared; set later, it builds nothing unless
            // PrepairSearchControls is called.
            set { aramaYapilsin = value; }
        }

        [Category("Fenlaria"), DefaultValue(false)]
        public bool ShowSubTotals
        {
            get { return showSubTotals; }
            // Also read only at preparation, and PrepairSubTotals is private, so a later change
            // has no effect.
            set { showSubTotals = value; }
        }

        /// <summary>Adds a read-only "İptal" column for the rows' IptFlg when the bound rows have one.</summary>
        [Category("Fenlaria"), DefaultValue(false)]
        public bool AutoGenerateIptalColumn
        {
            get { return autoGenerateIptalColumn; }
            // Checked on every SetBingingList, so turning it on takes effect with the next list.
            set { autoGenerateIptalColumn = value; }
        }

        /// <summary>Commands of the form or control shown with the grid's own commands.</summary>
        [Category("Fenlaria"), DefaultValue(null)]
        public ZKomutlar OzelKomutlar
        {
            get { return ozelKomutlar; }
            set { ozelKomutlar = value; }
        }

        [Category("Fenlaria")]
        public event DataGridViewCellMouseEventHandler CellMouseDoubleClick;

        [Category("Fenlaria")]
        public event EventHandler<DataGridViewRowPaintEventArgs> RowPrePaint;

        /// <summary>The grid's columns as the designer made them, before a saved layout was applied.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<DataGridViewColumn> ColumnsBackup
        {
            get { return columnsBackup; }
        }

        /// <summary>
        /// The active user's saved layouts of this grid (user, grid name and the names of the
        /// containers up to the form). An unsaved record when there is none.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CoreControls.Controls.Grid.GridSettingTool.Grid KayitliAyar
        {
            get
            {
                if (kayitliAyar == null)
                {
                    // Without an active user, the filter asks for a null UserName. The parent path
                    // is taken at the first read and cached with the result, so the grid must
                    // already sit on its form by then.
                    string userName = Service.AktifKullanici == null ? null : Service.AktifKullanici.UserName;
                    Filtre filtre = new Filtre("UserName", FiltreTipleri.Esit, userName);
                    filtre.Ve("GridName", FiltreTipleri.Esit, Name);
                    filtre.Ve("ParentControlName", FiltreTipleri.Esit, GetParentControlName(Parent));
                    IEntityList list = Service.ReadCollection<CoreControls.Controls.Grid.GridSettingTool.Grid>(filtre);
                    // When several saved rows match, the first is used. The new record is cached
                    // as well, so the query does not run again until kayitliAyar is cleared.
                    if (list.Count > 0)
                        kayitliAyar = (CoreControls.Controls.Grid.GridSettingTool.Grid)list[0];
                    else
                        kayitliAyar = Service.CreateEntity<CoreControls.Controls.Grid.GridSettingTool.Grid>(false);
                }
                return kayitliAyar;
            }
            set { kayitliAyar = value; }
        }

        /// <summary>The form's type name and the names of the containers between it and the control.</summary>
        public string GetParentControlName(Control parent)
        {
            if (parent == null)
                return "";
            // The form's full type name is used, not its Name, so every instance of one form type
            // shares the layout.
            if (parent is Form)
                return parent.GetType().FullName;
            // Example: for panel1 on form type App.MusteriForm this gives
            // "App.MusteriForm.panel1". With no form above, the chain ends in "" and the result
            // starts with a dot, as ".panel1".
            return GetParentControlName(parent.Parent) + "." + parent.Name;
        }

        #region Rows

        public EntityTipi Current<EntityTipi>() where EntityTipi : BaseEntity
        {
            if (dataSource == null)
                return null;
            // Null when there is no source, no current item, or a current item of another type.
            return dataSource.Current as EntityTipi;
        }

        /// <summary>The rows selected in the grid; the current row when none is selected.</summary>
        public EntityList<EntityTipi> Currents<EntityTipi>() where EntityTipi : BaseEntity
        {
            return Currents<EntityList<EntityTipi>, EntityTipi>();
        }

        /// <summary>The rows selected in the grid, in a list of the given type; the current row when none is selected.</summary>
        public ListeTipi Currents<ListeTipi, EntityTipi>()
            where ListeTipi : EntityList<EntityTipi>, new()
            where EntityTipi : BaseEntity
        {
            ListeTipi list = new ListeTipi();
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            // Under full-row selection the selected rows are used; otherwise the rows of the
            // selected cells are used, each once.
            foreach (DataGridViewRow row in dataGridViewControl.SelectedRows)
                rows.Add(row);
            if (rows.Count == 0)
                foreach (DataGridViewCell cell in dataGridViewControl.SelectedCells)
                    if (!rows.Contains(cell.OwningRow))
                        rows.Add(cell.OwningRow);
            // Sorting by index gives grid order, not selection order: cells picked in rows 4, 1
            // and 4 give rows 1 and 4.
            rows.Sort(delegate(DataGridViewRow a, DataGridViewRow b) { return a.Index.CompareTo(b.Index); });
            foreach (DataGridViewRow row in rows)
            {
                // The new-row line and items of another type are not an EntityTipi and are
                // skipped.
                EntityTipi entity = row.DataBoundItem as EntityTipi;
                if (entity != null)
                    list.Add(entity);
            }
            // The current item stands in only when no selected row gave an entity.
            if (list.Count == 0 && Current<EntityTipi>() != null)
                list.Add(Current<EntityTipi>());
            return list;
        }

        public DataGridViewRow CurrentRow()
        {
            return dataGridViewControl.CurrentRow;
        }

        /// <summary>Moves to the first row whose property has the value.</summary>
        public void SelectRow(string propertyName, object value)
        {
            if (dataSource == null)
                return;
            for (int i = 0; i < dataSource.Count; i++)
            {
                // object.Equals compares the boxed values, so an int 5 does not match a long 5.
                // With no match, the position stays where it was.
                object v = Service.GetPropertyValue(dataSource[i], propertyName);
                if (object.Equals(v, value))
                {
                    dataSource.Position = i;
                    return;
                }
            }
        }

        public void SetBingingList<EntityTipi>(IEntityList list) where EntityTipi : BaseEntity
        {
            // The type argument is not used; the list goes on to the plain overload.
            SetBingingList(list);
        }

        /// <summary>Shows the list in the grid (through its BindingList, so changes reach the list).</summary>
        public void SetBingingList(IEntityList list)
        {
            if (InvokeRequired)
            {
                // Called from another thread, the call is marshalled to the UI thread, and this
                // thread waits until it is done.
                Invoke(new Action<IEntityList>(SetBingingList), list);
                return;
            }
            if (dataSource == null)
                DataSource = new ZEntitySource();
            dataSource.DataSource = list;
            IptalColumnEkle(list);
            if (searchPanel != null)
                foreach (Control c in searchPanel.Controls)
                    c.Text = "";
            SubTotalsHesapla();
        }

        void IptalColumnEkle(IEntityList list)
        {
            // Skipped when the option is off, when there is no list, or when the list names no
            // entity type.
            if (!autoGenerateIptalColumn || list == null || string.IsNullOrEmpty(list.EntityFullName))
                return;
            // A column already bound to IptFlg, whether from the designer or an earlier call,
            // keeps a second one from being added.
            foreach (DataGridViewColumn c in dataGridViewControl.Columns)
                if (c.DataPropertyName == "IptFlg")
                    return;
            Type type = Service.GetAssembly(list.EntityFullName).GetType(list.EntityFullName);
            // Only an entity type that has an IptFlg property gets the column; other lists keep
            // their columns unchanged.
            if (type == null || type.GetProperty("IptFlg") == null)
                return;
            ZEnumComboBoxColumn iptal = new ZEnumComboBoxColumn();
            iptal.Name = "IptalClm";
            iptal.DataPropertyName = "IptFlg";
            iptal.HeaderText = "İptal";
            iptal.EnumName = typeof(EvetHayirFlg).FullName;
            iptal.Width = 50;
            iptal.Editable = false;
            // Added after preparation, the column gets no search box and no sum, because those
            // panels are built once.
            dataGridViewControl.Columns.Add(iptal);
        }

        #endregion

        #region Preparation

        /// <summary>
        /// Keeps the designer's columns, applies the user's saved layout, builds the search boxes
        /// and the sums, then runs SetEndInit.
        /// </summary>
        public override void PrepariedControl()
        {
            // The guarded block runs once, outside the designer, while SetEndInit runs on every
            // call, in the designer too.
            base.PrepariedControl();
            if (!prepared && !DesignMode)
            {
                prepared = true;
                // The columns are backed up before the saved layout runs, so the backup holds the
                // designer's columns in their first order.
                foreach (DataGridViewColumn c in dataGridViewControl.Columns)
                    columnsBackup.Add(c);
                // The saved layout goes before the panels because it may switch searching and sums
                // on and may add columns that then get their own box or sum.
                if (Service.AktifKullanici != null)
                    KayitliAyarUygula();
                if (aramaYapilsin)
                    PrepairSearchControls();
                if (showSubTotals)
                    PrepairSubTotals();
            }
            SetEndInit();
        }

        /// <summary>Runs after the grid is prepared.</summary>
        public virtual void SetEndInit()
        {
        }

        void KayitliAyarUygula()
        {
            // An unsaved record, or a saved one without a default setting, leaves the designer's
            // layout as it is.
            if (KayitliAyar.IsNull || KayitliAyar.AyarVarsayilan == null)
                return;
            GridSetting ayar = KayitliAyar.AyarVarsayilan;
            aramaYapilsin = ayar.AramaYapilsin;
            showSubTotals = ayar.DipToplamlariGoster;
            foreach (GridColumnSetting kolon in ayar.Kolonlar)
            {
                DataGridViewColumn column = null;
                // A layout entry is matched to an existing column by name. Without a match, it
                // needs a field name to become a new text column; otherwise it is skipped.
                if (!string.IsNullOrEmpty(kolon.ColumnName) && dataGridViewControl.Columns.Contains(kolon.ColumnName))
                    column = dataGridViewControl.Columns[kolon.ColumnName];
                if (column == null)
                {
                    if (string.IsNullOrEmpty(kolon.FieldName))
                        continue;
                    column = new ZTextBoxColumn();
                    column.Name = kolon.ColumnName;
                    dataGridViewControl.Columns.Add(column);
                }
                // An empty FieldName keeps the column's own binding.
                if (!string.IsNullOrEmpty(kolon.FieldName))
                    column.DataPropertyName = kolon.FieldName;
                column.HeaderText = kolon.Baslik;
                // A width of 0 or less keeps the current width.
                if (kolon.Genislik > 0)
                    column.Width = kolon.Genislik;
                column.Visible = !kolon.Gizli;
                // Freezing a column also freezes the columns to its left in display order.
                column.Frozen = kolon.Dondur;
                // A DisplayIndex outside 0 to count-1 throws, so with 5 columns a Sira of 5 is
                // ignored. Each assignment shifts the other columns, so where positions clash,
                // entries later in the list win.
                if (kolon.Sira >= 0 && kolon.Sira < dataGridViewControl.Columns.Count)
                    column.DisplayIndex = kolon.Sira;
            }
        }

        /// <summary>A search box above each column; typing in it shows only the rows whose value contains the text.</summary>
        public void PrepairSearchControls()
        {
            // Built only once; a second call leaves the existing boxes in place.
            if (searchPanel != null)
                return;
            searchPanel = new Panel();
            searchPanel.Height = 22;
            searchPanel.Dock = DockStyle.Top;
            foreach (DataGridViewColumn column in dataGridViewControl.Columns)
            {
                IBaseColumn baseColumn = column as IBaseColumn;
                // Only columns that implement IBaseColumn and are bound to a property get a box;
                // the others leave a gap above them.
                if (baseColumn == null || string.IsNullOrEmpty(column.DataPropertyName))
                    continue;
                TextBox box = new TextBox();
                // The Tag links the box back to its column for layout and filtering, while
                // SearchControl links the column to the box.
                box.Tag = column;
                box.TextChanged += searchBox_TextChanged;
                baseColumn.SearchControl = box;
                searchPanel.Controls.Add(box);
            }
            Controls.Add(searchPanel);
            // Bringing the fill-docked grid to the front makes it dock last, so it takes the space
            // the top panel leaves.
            dataGridViewControl.BringToFront();
            LayoutColumnPanels();
        }

        void PrepairSubTotals()
        {
            if (subTotalPanel != null)
                return;
            subTotalPanel = new Panel();
            subTotalPanel.Height = 20;
            subTotalPanel.Dock = DockStyle.Bottom;
            foreach (DataGridViewColumn column in dataGridViewControl.Columns)
            {
                // Sums are shown only under currency and numeric columns that are bound to a
                // property.
                if (!(column is ZCurrencyBoxColumn || column is ZNumericBoxColumn) || string.IsNullOrEmpty(column.DataPropertyName))
                    continue;
                System.Windows.Forms.Label label = new System.Windows.Forms.Label();
                label.Tag = column;
                label.TextAlign = ContentAlignment.MiddleRight;
                label.BorderStyle = BorderStyle.FixedSingle;
                ((IBaseColumn)column).SubTotalControl = label;
                subTotalPanel.Controls.Add(label);
            }
            Controls.Add(subTotalPanel);
            dataGridViewControl.BringToFront();
            SubTotalsHesapla();
            LayoutColumnPanels();
        }

        void LayoutColumnPanels()
        {
            foreach (Panel panel in new Panel[] { searchPanel, subTotalPanel })
            {
                if (panel == null)
                    continue;
                foreach (Control c in panel.Controls)
                {
                    DataGridViewColumn column = (DataGridViewColumn)c.Tag;
                    // A hidden column, a removed one with Index -1, and one scrolled out of view
                    // all get an empty rectangle, which hides their control.
                    Rectangle r = column.Visible && column.Index >= 0
                        ? dataGridViewControl.GetColumnDisplayRectangle(column.Index, false)
                        : Rectangle.Empty;
                    c.Visible = r.Width > 0;
                    // The grid and the panels share their left edge, so the column's x is used as
                    // it is: a column drawn at x 120 and 80 wide gets its box at 120, 80 wide.
                    c.SetBounds(r.X, 0, r.Width, panel.Height);
                }
            }
        }

        void searchBox_TextChanged(object sender, EventArgs e)
        {
            // The box's text is first stored on its column, through the Tag, and then all rows are
            // filtered again.
            TextBox box = (TextBox)sender;
            ((IBaseColumn)box.Tag).SearchedText = box.Text;
            // With no list there is nothing to filter, but the text has already been stored.
            IEntityList baseList = dataSource == null ? null : dataSource.Liste;
            if (baseList == null)
                return;
            // Both sides are upper-cased under Turkish rules and then compared ordinally, so "ist"
            // finds "İstanbul", as "İST" within "İSTANBUL".
            CultureInfo tr = new CultureInfo("tr-TR");
            List<BaseEntity> rows = new List<BaseEntity>();
            bool filtered = false;
            // Filtering always starts from Liste, and a row must match every non-empty box.
            foreach (object row in (IEnumerable)baseList)
            {
                bool matches = true;
                foreach (Control c in searchPanel.Controls)
                {
                    // An empty box sets no condition; when all boxes are empty, filtered stays
                    // false.
                    if (c.Text.Length == 0)
                        continue;
                    filtered = true;
                    object value = Service.GetPropertyValue(row, ((DataGridViewColumn)c.Tag).DataPropertyName);
                    // A picker column's cell shows its entity's DisplayField (SelectTextCell), not the entity's ToString.
                    ZSelectTextColumn secim = c.Tag as ZSelectTextColumn;
                    if (secim != null && value is BaseEntity)
                        value = ((BaseEntity)value).IsNull || string.IsNullOrWhiteSpace(secim.DisplayField) ? null : Service.GetPropertyValue(value, secim.DisplayField);
                    // A null value fails any non-empty box; other values are compared through
                    // their ToString.
                    if (value == null || value.ToString().ToUpper(tr).IndexOf(c.Text.ToUpper(tr), StringComparison.Ordinal) < 0)
                    {
                        matches = false;
                        break;
                    }
                }
                // Matching rows are kept as the same objects, so edits in the filtered view change
                // the entities in the list.
                if (matches)
                    rows.Add((BaseEntity)row);
            }
            // The copy, set on the base BindingSource, passes by ZEntitySource.DataSource: the row the
            // new-row line added is taken back here, else it stayed in the entity list, shown blank once
            // the search was cleared.
            dataSource.EklenenGeriAl();
            // The copy is a new list, so rows added to it do not reach Liste. With all boxes
            // empty, the source is given its own list again through its setter, which replaces any
            // earlier copy.
            if (filtered)
                ((BindingSource)dataSource).DataSource = new BindingList<BaseEntity>(rows);
            else
                dataSource.DataSource = dataSource.DataSource;
        }

        void dataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Any change in the bound list, the filtered copy included, refreshes the sums.
            SubTotalsHesapla();
        }

        void SubTotalsHesapla()
        {
            // Nothing is summed until PrepairSubTotals has built the panel.
            if (subTotalPanel == null || dataSource == null)
                return;
            foreach (Control c in subTotalPanel.Controls)
            {
                DataGridViewColumn column = (DataGridViewColumn)c.Tag;
                GridRowSum sum = new GridRowSum();
                sum.ColumnName = column.Name;
                sum.HeaderText = column.HeaderText;
                sum.PropertyName = column.DataPropertyName;
                // List is the list bound at that moment, so during a search the sums cover only
                // the rows shown.
                foreach (object row in dataSource.List)
                    sum.SetValue(row);
                // N2 gives group separators and two decimals in the current culture, for example
                // 1234.5 as "1.234,50" under tr-TR.
                c.Text = sum.SumValue.ToString("N2");
            }
        }

        #endregion

        void dataGridViewControl_RowPrePaint(object sender, System.Windows.Forms.DataGridViewRowPrePaintEventArgs e)
        {
            // Without a subscriber, or for an index outside the rows, the grid paints the row as
            // usual.
            if (RowPrePaint == null || e.RowIndex < 0 || e.RowIndex >= dataGridViewControl.Rows.Count)
                return;
            DataGridViewRow row = dataGridViewControl.Rows[e.RowIndex];
            DataGridViewRowPaintEventArgs args = new DataGridViewRowPaintEventArgs();
            args.RowValue = row.DataBoundItem;
            // The handler starts from the row's inherited colours and may change them before
            // SatiriBoya uses the result.
            args.SatirZeminRengi = row.InheritedStyle.BackColor;
            args.SatirYaziRengi = row.InheritedStyle.ForeColor;
            RowPrePaint(this, args);
            args.SatiriBoya(dataGridViewControl, e.RowIndex);
        }

        /// <summary>Opens the user's layout editor for this grid; a saved layout applies when the form opens next.</summary>
        void GridAyarlari()
        {
            // OK only clears the cache. The new layout is read at the next KayitliAyar access and
            // is applied only when a grid is prepared again.
            if (Tool.ShowFormDialog(new GridSettingEditForm(this)) == DialogResult.OK)
                kayitliAyar = null;
        }

        void DisaAktar()
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "CSV (*.csv)|*.csv|HTML (*.html)|*.html|XML (*.xml)|*.xml";
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                GridExport export = new GridExport();
                // FilterIndex counts from 1: 2 is HTML, 3 is XML, and 1 or any other value is CSV.
                if (dialog.FilterIndex == 2)
                    export.ExportToHtml(dataGridViewControl, dialog.FileName);
                else if (dialog.FilterIndex == 3)
                    export.ExportToXml(dataGridViewControl, dialog.FileName);
                else
                    export.ExportToCSV(dataGridViewControl, dialog.FileName);
            }
        }
    }
}

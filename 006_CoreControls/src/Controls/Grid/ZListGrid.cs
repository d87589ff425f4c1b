/*
 * Read-only list grid where clicking selects whole rows. In searcher mode PrepariedControl inserts
 * a narrow check-box column, bound to a Select property, as the leftmost column. ReadOnly is
 * pinned: every assignment stores true, whatever value is given. PrepariedControl also hooks
 * double-clicks on data rows through to SearcherMultiSelectSec.
 */
using System.Collections.Generic;
using static CoreControls.Tools;
using System.ComponentModel;
using System.Windows.Forms;

namespace CoreControls.Controls.Grid
{
    [DefaultProperty("Columns")]
    [DesignTimeVisible(true)]
    [DefaultEvent("EkleCommandExecute")]
    public class ZListGrid : ZGrid
    {
        bool isSearcherGrid;

        public ZListGrid()
        {
            InitializeComponent();
            // Clicking any cell selects its entire row.
            DataGridViewControl.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        [Category("Fenlaria")]
        [DefaultValue(false)]
        public bool IsSearcherGrid
        {
            get { return isSearcherGrid; }
            set
            {
                isSearcherGrid = value;
            }
        }

        
        void SearcherMultiSelectSec(DataGridViewRow dataGridViewRow)
        {
            if (!isSearcherGrid) return;
         }
        
        readonly List<DataGridViewRow> seracherSelectedList = new List<DataGridViewRow>(10);

        public override void PrepariedControl()
        {
            base.PrepariedControl();
            // Goes through the override below, which stores true whatever value is assigned.
            ReadOnly = true;
            if (isSearcherGrid)
            {
                // Inserted at index 0 so it becomes the leftmost column; a width of 17 leaves room
                // for little more than the box.
                ZCheckBoxColumn sc = new ZCheckBoxColumn();
                sc.Width = 17;
                sc.DataPropertyName = "Select";
                sc.HeaderText = "S";
                DataGridViewControl.Columns.Insert(0, sc);
            }
            // The double-click handler is attached here, during preparation, rather than in the
            // constructor.
            CellMouseDoubleClick += ZListGrid_CellMouseDoubleClick;
        }

        void ZListGrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header-row double-clicks give a negative row index and are skipped, as is a row the
            // list no longer holds (the double-click opened another list: an account's sub-accounts).
            if (e.RowIndex < 0 || e.RowIndex >= DataGridViewControl.Rows.Count) return;
            SearcherMultiSelectSec(DataGridViewControl.Rows[e.RowIndex]);
        }

        /// <summary>
        /// Listeler için Default olarak butun editleri kapalı olarak isaretler. Degistirilemesine imkan yok
        /// </summary>
        [Browsable(true)]
        public override bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            set
            {
                // The value is ignored, e.g. ReadOnly=false still leaves the grid read-only.
                base.ReadOnly = true;
            }
        }

        /// <summary>
        /// Selects every cell; with FullRowSelect that means every row.
        /// </summary>
        public void TumunuSec()
        {
            DataGridViewControl.SelectAll();
        }
        #region Component Designer generated code
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

    }

}

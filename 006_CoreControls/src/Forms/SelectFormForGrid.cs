/*
 * A base selection form that shows the form's entity source in a searchable, read-only list grid.
 * Double-clicking or pressing Enter on the grid calls SelectAction. When a parameter with a filter
 * is given, the grid first shows only Liste's matches for that filter. The Tümü command (F7) then
 * switches the source back to the full Liste.
 */
using System;
using System.Windows.Forms;
using CoreControls.Controls.Comm;
using Core.Model;
using CoreControls.Controls.Grid;
using static Core.Model.Utility;

namespace CoreControls.Forms
{
    public class SelectFormForGrid : SelectForm
    {
        private System.ComponentModel.IContainer components;
        public ZListGrid zSelectGrid;
        private ZCommand zCommandTumu;

        public SelectFormForGrid()
        {
            InitializeComponent();

        }

        private void zSelectGrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SelectAction();
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            FormSizeStyle = SelectFormSize.DörtteBiri;
            // Search controls are prepared only when both Parameter and Liste exist. With no
            // filter, the entity source keeps whatever the base assigned.
            if (Parameter != null && Liste != null)
            {
                zSelectGrid.PrepairSearchControls();
                if (Parameter.Filtre != null)
                {
                    IEntityList liste = Liste.Ara(Parameter.Filtre);
                    zEntitySource.DataSource = liste;
                }
            }

            // This is set again after the base initialization, so subclasses that need the grid
            // editable must change it after calling this method.
            zSelectGrid.ReadOnly = true;
            zCommandTumu.Execute += new EventHandler(zCommandTumu_Execute);
        }

        void zCommandTumu_Execute(object sender, EventArgs e)
        {
            zEntitySource.DataSource = Liste;
        }

        /// <summary>
        /// Only a plain Enter selects, because KeyData includes modifiers, so Shift+Enter or
        /// Ctrl+Enter do nothing here.
        /// </summary>
        private void zSelectGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
                SelectAction();


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectFormForGrid));
            zSelectGrid = new ZListGrid();
            zCommandTumu = new ZCommand();
            ((System.ComponentModel.ISupportInitialize)zEntitySource).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            zKomutlarOzel.Komutlar.Add(zCommandTumu);
            // 
            // zSelectGrid
            // 
            zSelectGrid.AramaYapilsin = true;
            zSelectGrid.BorderStyle = BorderStyle.FixedSingle;
            zSelectGrid.DataSource = zEntitySource;
            zSelectGrid.Dock = DockStyle.Fill;
            zSelectGrid.Location = new System.Drawing.Point(0, 0);
            zSelectGrid.Name = "zSelectGrid";
            zSelectGrid.ReadOnly = true;
            zSelectGrid.Size = new System.Drawing.Size(400, 615);
            zSelectGrid.TabIndex = 0;
            zSelectGrid.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(zSelectGrid_CellMouseDoubleClick);
            zSelectGrid.KeyDown += new KeyEventHandler(zSelectGrid_KeyDown);
            // 
            // zCommandTumu
            // 
            zCommandTumu.Name = "zCommandTumu";
            zCommandTumu.ParentForm = this;
            zCommandTumu.ShortcutKey = Keys.F7;
            zCommandTumu.Tag = null;
            zCommandTumu.Text = "Tümü";
            // 
            // SelectFormForGrid
            // 
            AcceptCommand = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(400, 615);
            this.Controls.Add(zSelectGrid);
            FormSizeStyle = SelectFormSize.DörtteBiri;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "SelectFormForGrid";
            ((System.ComponentModel.ISupportInitialize)zEntitySource).EndInit();
            this.ResumeLayout(false);
        }
    }
}

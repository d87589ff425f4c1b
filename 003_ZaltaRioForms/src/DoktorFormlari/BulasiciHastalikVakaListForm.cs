/*
 * Lists BulasiciHastalikOlasiVaka records in the grid it inherits from ListForm. Listele reads the
 * records through Service, and InitializeComponent adds eight text columns to zGrid, five of them
 * bound to record properties.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CoreControls.Forms;
using CoreControls.Controls;
using CoreControls.Controls.Grid;
using Core.Model;
using static Core.Model.Utility;
using ZaltaRio.Forms.DoktorFormlari;
using NordeZa.Entity.DoktorIslem;

namespace ZaltaRio.Forms.DoktorFormlari
{
    /// <summary>
    /// List screen for BulasiciHastalikOlasiVaka records. Columns bind by DataPropertyName, and
    /// dotted paths such as "DoktorTani.FormItem.Servis.Adi" read through related entities.
    /// </summary>
    public class BulasiciHastalikVakaListForm : ListForm
    {
        private System.ComponentModel.IContainer components;
        ZTextBoxColumn IslemTarihiClm;
        ZTextBoxColumn FormNoClm;
        ZTextBoxColumn HastaFormItemClm;
        ZTextBoxColumn DoktoruClm;
        ZTextBoxColumn VakaTuruClm;
        ZTextBoxColumn column6;
        ZTextBoxColumn column7;
        ZTextBoxColumn column8;

        public BulasiciHastalikVakaListForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// This is a fully qualified type name held as a string. It names the same entity class
        /// that Listele reads, so the two must change together.
        /// </summary>
        public override string EntityFullName
        {
            get { return "NordeZa.Entity.DoktorIslem.BulasiciHastalikOlasiVaka"; }
        }

        /// <summary>
        /// Returns the records straight from Service.ReadCollection with fixed flag values; no
        /// filtering happens here.
        /// </summary>
        public override IEntityList Listele()
        {
            return Service.ReadCollection<BulasiciHastalikOlasiVaka>(true, false);
        }
        

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The order of columns in AddRange sets the grid's display order. The zEntitySource
        /// BeginInit/EndInit pair and the suspended layout hold back binding and layout until every
        /// column is configured.
        /// </summary>
        private void InitializeComponent()
        {
            this.IslemTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.FormNoClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.HastaFormItemClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.DoktoruClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.VakaTuruClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column6 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column7 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column8 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IslemTarihiClm,
            this.FormNoClm,
            this.HastaFormItemClm,
            this.DoktoruClm,
            this.VakaTuruClm,
            this.column6,
            this.column7,
            this.column8});
            // 
            // IslemTarihiClm
            // 
            this.IslemTarihiClm.DataPropertyName = "IslemTarihi";
            this.IslemTarihiClm.HeaderText = "İşlem Tarihi";
            this.IslemTarihiClm.Name = "IslemTarihiClm";
            // 
            // FormNoClm
            // 
            this.FormNoClm.DataPropertyName = "DoktorTani.Form.FORM_ID";
            this.FormNoClm.HeaderText = "Form ID";
            this.FormNoClm.Name = "FormNoClm";
            // 
            // HastaFormItemClm
            // 
            this.HastaFormItemClm.DataPropertyName = "DoktorTani.FormItem.Servis.Adi";
            this.HastaFormItemClm.HeaderText = "Servisi";
            this.HastaFormItemClm.Name = "HastaFormItemClm";
            // 
            // DoktoruClm
            // 
            this.DoktoruClm.DataPropertyName = "DoktorTani.FormItem.Personel.TamAdi";
            this.DoktoruClm.HeaderText = "Doktoru";
            this.DoktoruClm.Name = "DoktoruClm";
            this.DoktoruClm.Width = 150;
            // 
            // VakaTuruClm
            // 
            this.VakaTuruClm.DataPropertyName = "VakaTuru";
            this.VakaTuruClm.HeaderText = "Vaka Türü";
            this.VakaTuruClm.Name = "VakaTuruClm";
            // 
            // column6
            // 
            this.column6.Name = "column6";
            // 
            // column7
            // 
            this.column7.Name = "column7";
            // 
            // column8
            // 
            this.column8.Name = "column8";
            // 
            // BulasiciHastalikVakaListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Name = "BulasiciHastalikVakaListForm";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

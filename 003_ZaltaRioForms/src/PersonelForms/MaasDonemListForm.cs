/*
 * List screen for MaasDonem entities. Listele loads the whole collection through the service and
 * orders it by Sira before the grid shows it. The grid columns match the fields on
 * MaasDonemEditForm, and EditForm supplies that form for each edit.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Core.Model;
using CoreControls.Forms;
#region ZGrid using's
using CoreControls.Controls.Grid;
#endregion
using NordeZa.Entity.Muhasebe;

namespace ZaltaRio.Forms.PersonelForms
{
    public class MaasDonemListForm : ListForm
    {
        public MaasDonemListForm()
        {
            InitializeComponent();
        }

        #region Virtual Metotlar
        /// <summary>
        /// The two false arguments to ReadCollection are passed as they stand. Sirala is then
        /// called with KucuktenBuyuge on Sira, and the same list object is returned.
        /// </summary>
        public override IEntityList Listele()
        {
            EntityList<MaasDonem> cl = Core.Model.Utility.Service.ReadCollection<MaasDonem>(false, false);
            cl.Sirala(new Siralama<MaasDonem>(Core.Model.SortOrder.KucuktenBuyuge, "Sira"));
            return cl;
        }
        #endregion
        /// <summary>
        /// This must match the type that Listele reads; it is a plain string.
        /// </summary>
        public override string  EntityFullName
        {
            get
            {
                return "NordeZa.Entity.Muhasebe.MaasDonem";
            }
        }

        public override EditForm EditForm
        {
            get
            {
                return new MaasDonemEditForm();
            }
        }



        #region Generated Code (Dont Modify) ListForm

        #region Components Definition (for Designer)
        private System.ComponentModel.IContainer components;
        private ZTextBoxColumn SiraClm;
        private ZTextBoxColumn AciklamaClm;
        private ZTextBoxColumn Tarih1Clm;
        private ZTextBoxColumn Tarih2Clm;
        #endregion
        #region Dispose (for Designer)
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Initialize Component (for Designer)
        /// <summary>
        /// The Tarih columns get no Width, so they keep the grid column's default. SiraClm at 30 is
        /// narrow for values with two decimals.
        /// </summary>
        private void InitializeComponent()
        {
            this.SiraClm = new ZTextBoxColumn();
            this.AciklamaClm = new ZTextBoxColumn();
            this.Tarih1Clm = new ZTextBoxColumn();
            this.Tarih2Clm = new ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.SiraClm,this.AciklamaClm,this.Tarih1Clm,this.Tarih2Clm});
            this.zGrid.Size = new System.Drawing.Size(379, 436);
            // 
            // SiraClm
            // 
            this.SiraClm.DataPropertyName = "Sira";
            this.SiraClm.HeaderText = "Sıra";
            this.SiraClm.Name = "SiraClm";
            this.SiraClm.Width = 30;
            // 
            // AciklamaClm
            // 
            this.AciklamaClm.DataPropertyName = "Aciklama";
            this.AciklamaClm.HeaderText = "Açıklama";
            this.AciklamaClm.Name = "AciklamaClm";
            this.AciklamaClm.Width = 130;
            // 
            // Tarih1Clm
            // 
            this.Tarih1Clm.DataPropertyName = "Tarih1";
            this.Tarih1Clm.HeaderText = "Tarih1";
            this.Tarih1Clm.Name = "Tarih1Clm";
            // 
            // Tarih2Clm
            // 
            this.Tarih2Clm.DataPropertyName = "Tarih2";
            this.Tarih2Clm.HeaderText = "Tarih2";
            this.Tarih2Clm.Name = "Tarih2Clm";
            // 
            // MaasDonemListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 436);
            this.Name = "MaasDonemListForm";
            this.Text = "Maaş Dönemleri";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}

/*
 * List screen for PosCihazi entities. It shows three grid columns and hands out a
 * PosCihaziEditForm for editing, with the entity type given by name through EntityFullName.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Core.Model;
using CoreControls.Forms;
#region ZGrid using'leri
using CoreControls.Controls.Grid;
#endregion
namespace ZaltaRio.Forms.Muhasebe.Tanimlama
{
    public class PosCihaziListForm : ListForm
    {
        public PosCihaziListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A new form is built on every read, so callers should read this once per edit.
        /// </summary>
        public override EditForm EditForm
        {
            get
            {
                return new PosCihaziEditForm();
            }
        }

        /// <summary>
        /// The string must equal the entity's full type name, and the compiler does not check it.
        /// </summary>
        public override string EntityFullName
        {
            get
            {
                return "NordeZa.Entity.Muhasebe.PosCihazi";
            }
        }

        #region Generated Code (Dont Modify) ListForm

        #region Components Definition (for Designer)
        private System.ComponentModel.IContainer components;
        private ZTextBoxColumn AdiClm;
        private ZTextBoxColumn BankaClm;
        private ZTextBoxColumn CariHesapClm;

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
        /// Dotted DataPropertyName values such as Banka.KisaAciklama read a property of the
        /// referenced entity. The AddRange order (Adi, Banka, CariHesap) sets the column order, not
        /// the creation order.
        /// </summary>
        private void InitializeComponent()
        {
            this.CariHesapClm = new ZTextBoxColumn();
            this.AdiClm = new ZTextBoxColumn();
            this.BankaClm = new ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // _zGrid
            // 
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.AdiClm,this.BankaClm,this.CariHesapClm});
            this.zGrid.Size = new System.Drawing.Size(742, 527);
            // 
            // CariHesapClm
            // 
            this.CariHesapClm.DataPropertyName = "CariHesap.Adi";
            this.CariHesapClm.HeaderText = "Cari Hesabı";
            this.CariHesapClm.Name = "CariHesapClm";
            this.CariHesapClm.Width = 200;

            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Pos Cihazı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 300;

            // 
            // BankaClm
            // 
            this.BankaClm.DataPropertyName = "Banka.KisaAciklama";
            this.BankaClm.HeaderText = "Banka";
            this.BankaClm.Name = "BankaClm";
            this.BankaClm.Width = 200;

            // 
            // PosCihaziListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 527);
            this.Name = "PosCihaziListForm";
            this.Text = "Pos Cihazları";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(zEntitySource)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}

/*
 * Lists saved survey results with columns for survey name, creating user, time and computer, and
 * opens AnketSonucEditForm for editing. Listele calls Service.ReadCollection for AnketSonuc before
 * handing over to the base listing.
 */
#region

using System.ComponentModel;
using System.Windows.Forms;
using Core.Model;
using static Core.Model.Utility;
using CoreControls.Controls.Grid;
using CoreControls.Forms;
using NordeZa.Entity.Fenromex.Anket;

#endregion

namespace ZaltaRio.Forms.Fenromex.Anketor
{
    public class AnketSonucListForm : ListForm
    {
        private IContainer components;
        private ZTextBoxColumn Anketclm;
        private ZTextBoxColumn InsUserClm;
        private ZTextBoxColumn InsTimeClm;
        private ZTextBoxColumn BilgisayarClm;

        public AnketSonucListForm()
        {
            InitializeComponent();
        }

        public override IEntityList Listele()
        {
            // Runs before base.Listele, so it comes ahead of the base form's own listing on every
            // refresh.
            Service.ReadCollection<AnketSonuc>(true, true);
            return base.Listele();
        }

        public override EditForm EditForm
        {
            // Each read builds a new edit form, so one instance is never shared between openings.
            get { return new AnketSonucEditForm(); }
        }

        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Fenromex.Anket.AnketSonuc"; }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.Anketclm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.InsUserClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.InsTimeClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.BilgisayarClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Anketclm,
            this.InsUserClm,
            this.InsTimeClm,
            this.BilgisayarClm});
            // 
            // Anketclm
            // 
            this.Anketclm.DataPropertyName = "Anket.Adi";
            this.Anketclm.HeaderText = "Anket";
            this.Anketclm.Name = "Anketclm";
            this.Anketclm.Width = 400;
            // 
            // InsUserClm
            // 
            this.InsUserClm.DataPropertyName = "this.InsUser";
            this.InsUserClm.HeaderText = "Anketi Yapan";
            this.InsUserClm.Name = "InsUserClm";
            // 
            // InsTimeClm
            // 
            this.InsTimeClm.DataPropertyName = "this.InsTime";
            this.InsTimeClm.HeaderText = "Anket Tarihi";
            this.InsTimeClm.Name = "InsTimeClm";
            // 
            // BilgisayarClm
            // 
            this.BilgisayarClm.DataPropertyName = "Bilgisayar";
            this.BilgisayarClm.HeaderText = "Yapıldığı PC";
            this.BilgisayarClm.Name = "BilgisayarClm";
            // 
            // AnketSonucListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Name = "AnketSonucListForm";
            this.Text = "Anket Sonuçları";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

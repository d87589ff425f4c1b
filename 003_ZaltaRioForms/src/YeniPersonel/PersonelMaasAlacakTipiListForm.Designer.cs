namespace ZaltaRio.Forms.YeniPersonel
{
    public partial class PersonelMaasAlacakTipiListForm : CoreControls.Forms.ListForm
    {
        private System.ComponentModel.IContainer components = null;

        public override CoreControls.Forms.EditForm EditForm
        {
            get { return new PersonelMaasAlacakTipiEditForm(); }
        }

        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Muhasebe.PersonelMaasAlacakTipi"; }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClm});
            this.zGrid.Size = new System.Drawing.Size(356, 309);
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Kesinti Tipi";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 300;
            // 
            // PersonelMaasAlacakTipiListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 309);
            this.Name = "PersonelMaasAlacakTipiListForm";
            this.Text = "Alacak Tipleri";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
    }
}

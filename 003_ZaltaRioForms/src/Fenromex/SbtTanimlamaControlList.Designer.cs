namespace ZaltaRio.Forms.Fenromex
{
    partial class SbtTanimlamaControlList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.EntityFullNameClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.SkrsSelectFormFullNameClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClm,
            this.EntityFullNameClm,
            this.SkrsSelectFormFullNameClm});
            this.zGrid.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.zGrid_CellMouseDoubleClick);
            // 
            // ZCommandEkle
            // 
            this.ZCommandEkle.Visible = false;
            // 
            // ZCommandDegistir
            // 
            this.ZCommandDegistir.Visible = false;
            // 
            // ZCommandIncele
            // 
            this.ZCommandIncele.Visible = false;
            // 
            // zCommandKopyalaEkle
            // 
            this.zCommandKopyalaEkle.Visible = false;
            // 
            // ZCommandYenile
            // 
            this.ZCommandYenile.Visible = false;
            // 
            // ZCommandYazdir
            // 
            this.ZCommandYazdir.Visible = false;
            // 
            // ZCommandSil
            // 
            this.ZCommandSil.Visible = false;
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Tip Tanımlama Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 350;
            // 
            // EntityFullNameClm
            // 
            this.EntityFullNameClm.DataPropertyName = "EntityFullName";
            this.EntityFullNameClm.HeaderText = "Entity Full Name";
            this.EntityFullNameClm.Name = "EntityFullNameClm";
            this.EntityFullNameClm.Width = 300;
            // 
            // SkrsSelectFormFullNameClm
            // 
            this.SkrsSelectFormFullNameClm.DataPropertyName = "SkrsSelectFormFullName";
            this.SkrsSelectFormFullNameClm.HeaderText = "Form Full Name";
            this.SkrsSelectFormFullNameClm.Name = "SkrsSelectFormFullNameClm";
            this.SkrsSelectFormFullNameClm.Width = 300;
            // 
            // SbtTanimlamaControlList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Name = "SbtTanimlamaControlList";
            this.Text = "Sabit Değerleri Tanımlama Listesi";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn EntityFullNameClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn SkrsSelectFormFullNameClm;
    }
}

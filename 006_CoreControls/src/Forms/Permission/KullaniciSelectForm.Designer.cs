namespace CoreControls.Forms.Permission
{
    partial class KullaniciSelectForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.SoyadiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.UserNameClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zSelectGrid
            // 
            this.zSelectGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClm,
            this.SoyadiClm,
            this.UserNameClm});
            this.zSelectGrid.DataSource = this.zEntitySource;
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Adı";
            this.AdiClm.Name = "AdiClm";
            // 
            // SoyadiClm
            // 
            this.SoyadiClm.DataPropertyName = "Soyadi";
            this.SoyadiClm.HeaderText = "Soyadı";
            this.SoyadiClm.Name = "SoyadiClm";
            // 
            // UserNameClm
            // 
            this.UserNameClm.DataPropertyName = "UserName";
            this.UserNameClm.HeaderText = "Kullanıcı Adı";
            this.UserNameClm.Name = "UserNameClm";
            this.UserNameClm.Width = 180;
            // 
            // KullaniciSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(402, 617);
            this.Name = "KullaniciSelectForm";
            this.Text = "Kullanıcı Seçim Ekranı";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn SoyadiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn UserNameClm;




    }
}

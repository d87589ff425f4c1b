namespace CoreControls.Forms.Permission
{
    partial class UserListForm {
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
            this.UserName = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = true;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AdiClm,
            this.SoyadiClm,
            this.UserName});
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 200;
            // 
            // SoyadiClm
            // 
            this.SoyadiClm.DataPropertyName = "Soyadi";
            this.SoyadiClm.HeaderText = "Soyadı";
            this.SoyadiClm.Name = "SoyadiClm";
            this.SoyadiClm.Width = 200;
            // 
            // UserName
            // 
            this.UserName.DataPropertyName = "UserName";
            this.UserName.HeaderText = "Kullanıcı Adı";
            this.UserName.Name = "UserName";
            this.UserName.ReadOnly = true;
            this.UserName.Width = 200;
            // 
            // UserListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Name = "UserListForm";
            this.Text = "Kullanıcı Listesi";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CoreControls.Controls.Grid.ZTextBoxColumn UserName;
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn SoyadiClm;
        
     }
}

namespace CoreControls.Forms.Permission
{
    partial class UserGroupListForm {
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
            this.GroupNameClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.DescriptionClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GroupNameClm,
            this.DescriptionClm});
            // 
            // GroupNameClm
            // 
            this.GroupNameClm.DataPropertyName = "Adi";
            this.GroupNameClm.HeaderText = "Grup Adı";
            this.GroupNameClm.Name = "GroupNameClm";
            this.GroupNameClm.Width = 300;
            // 
            // DescriptionClm
            // 
            this.DescriptionClm.DataPropertyName = "Aciklama";
            this.DescriptionClm.HeaderText = "Açıklama";
            this.DescriptionClm.Name = "DescriptionClm";
            this.DescriptionClm.Width = 400;
            // 
            // UserGroupListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Name = "UserGroupListForm";
            this.Text = "Kullanıcı Grupları";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CoreControls.Controls.Grid.ZTextBoxColumn GroupNameClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn DescriptionClm;
        
     }
}

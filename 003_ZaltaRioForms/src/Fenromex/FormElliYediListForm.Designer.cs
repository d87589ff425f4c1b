namespace ZaltaRio.Forms.Fenromex
{
    partial class FormElliYediListForm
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.YilClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.DonemClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DonemClm,
            this.YilClm});
            this.zGrid.Size = new System.Drawing.Size(463, 420);
            // 
            // YilClm
            // 
            this.YilClm.DataPropertyName = "Yil";
            this.YilClm.HeaderText = "Yıl";
            this.YilClm.Name = "YilClm";
            // 
            // DonemClm
            // 
            this.DonemClm.DataPropertyName = "Donem";
            this.DonemClm.HeaderText = "Dönemi";
            this.DonemClm.Name = "DonemClm";
            this.DonemClm.Width = 300;
            // 
            // FormElliYediListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 420);
            this.Name = "FormElliYediListForm";
            this.Text = "Form 57";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CoreControls.Controls.Grid.ZTextBoxColumn DonemClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn YilClm;
    }
}

namespace ZaltaRio.Forms.Muhasebe.Tanimlama
{
    partial class DonemEditForm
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
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zNumericTextBox1 = new CoreControls.Controls.ZNumericTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(23, 73);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(18, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Yıl";
            // 
            // zNumericTextBox1
            // 
            this.zNumericTextBox1.DataSource = this.zEntitySourceGenel;
            this.zNumericTextBox1.FieldName = "Yil";
            this.zNumericTextBox1.Location = new System.Drawing.Point(70, 67);
            this.zNumericTextBox1.Name = "zNumericTextBox1";
            this.zNumericTextBox1.Size = new System.Drawing.Size(150, 19);
            this.zNumericTextBox1.TabIndex = 1;
            // 
            // DonemEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 142);
            this.Controls.Add(this.zNumericTextBox1);
            this.Controls.Add(this.zLabel1);
            this.Name = "DonemEditForm";
            this.Text = "Muhasebe Dönemi";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZNumericTextBox zNumericTextBox1;
    }
}

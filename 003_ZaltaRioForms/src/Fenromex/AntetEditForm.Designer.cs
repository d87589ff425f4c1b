namespace ZaltaRio.Forms.Fenromex
{
    partial class AntetEditForm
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
            this.zRichTextBox1 = new CoreControls.Controls.RichTextBox.ZRichTextBox();
            this.zRichTextBox2 = new CoreControls.Controls.RichTextBox.ZRichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zRichTextBox1
            // 
            this.zRichTextBox1.DataSource = this.zEntitySourceGenel;
            this.zRichTextBox1.FieldName = "UstText";
            this.zRichTextBox1.FormatliYazi = true;
            this.zRichTextBox1.Location = new System.Drawing.Point(25, 51);
            this.zRichTextBox1.Name = "zRichTextBox1";
            this.zRichTextBox1.Size = new System.Drawing.Size(908, 231);
            this.zRichTextBox1.TabIndex = 0;
            // 
            // zRichTextBox2
            // 
            this.zRichTextBox2.DataSource = this.zEntitySourceGenel;
            this.zRichTextBox2.FieldName = "AltText";
            this.zRichTextBox2.FormatliYazi = true;
            this.zRichTextBox2.Location = new System.Drawing.Point(25, 298);
            this.zRichTextBox2.Name = "zRichTextBox2";
            this.zRichTextBox2.Size = new System.Drawing.Size(908, 231);
            this.zRichTextBox2.TabIndex = 1;
            // 
            // AntetEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zRichTextBox2);
            this.Controls.Add(this.zRichTextBox1);
            this.Name = "AntetEditForm";
            this.Text = "Antet Bilgileri";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CoreControls.Controls.RichTextBox.ZRichTextBox zRichTextBox1;
        private CoreControls.Controls.RichTextBox.ZRichTextBox zRichTextBox2;
    }
}

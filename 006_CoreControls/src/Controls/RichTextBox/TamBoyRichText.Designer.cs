namespace CoreControls.Controls.RichTextBox
{
    partial class TamBoyRichText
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
            // components is only created when the designer adds container-owned parts, so it may
            // be null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base form always gets to release its
            // own resources.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.zRichTextBox1 = new ZRichTextBox();
            this.zCommandTamam = new CoreControls.Controls.Comm.ZCommand();
            this.zButton1 = new ZButton();
            this.zCommandVazgec = new CoreControls.Controls.Comm.ZCommand();
            this.zButton2 = new ZButton();
            this.SuspendLayout();
            // 
            // zKomutlarGenel
            // 
            this.zKomutlarGenel.Komutlar.Add(this.zCommandTamam);
            this.zKomutlarGenel.Komutlar.Add(this.zCommandVazgec);
            // 
            // zRichTextBox1
            // 
            this.zRichTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zRichTextBox1.FormatliYazi = true;
            this.zRichTextBox1.Location = new System.Drawing.Point(0, 0);
            this.zRichTextBox1.Name = "zRichTextBox1";
            this.zRichTextBox1.Size = new System.Drawing.Size(725, 494);
            this.zRichTextBox1.TabIndex = 0;
            // 
            // zCommandTamam
            // 
            this.zCommandTamam.IconImage = global::CoreControls.ResimKutuphanesi.apply;
            this.zCommandTamam.Name = "zCommandTamam";
            this.zCommandTamam.ParentForm = this;
            this.zCommandTamam.Tag = null;
            this.zCommandTamam.Text = "Tamam";
            // 
            // zButton1
            // 
            this.zButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zButton1.Command = this.zCommandTamam;
            this.zButton1.Location = new System.Drawing.Point(609, 497);
            this.zButton1.Name = "zButton1";
            this.zButton1.Size = new System.Drawing.Size(116, 25);
            this.zButton1.TabIndex = 1;
            // 
            // zCommandVazgec
            // 
            this.zCommandVazgec.IconImage = global::CoreControls.ResimKutuphanesi.cancel;
            this.zCommandVazgec.Name = "zCommandVazgec";
            this.zCommandVazgec.ParentForm = this;
            this.zCommandVazgec.Tag = null;
            this.zCommandVazgec.Text = "Vazgeç";
            // 
            // zButton2
            // 
            this.zButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zButton2.Command = this.zCommandVazgec;
            this.zButton2.Location = new System.Drawing.Point(490, 497);
            this.zButton2.Name = "zButton2";
            this.zButton2.Size = new System.Drawing.Size(113, 25);
            this.zButton2.TabIndex = 2;
            // 
            // TamBoyRichText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 523);
            this.Controls.Add(this.zButton2);
            this.Controls.Add(this.zButton1);
            this.Controls.Add(this.zRichTextBox1);
            this.Name = "TamBoyRichText";
            this.Text = "demo";
            this.ResumeLayout(false);
        }

        #endregion

        private ZRichTextBox zRichTextBox1;
        private Controls.Comm.ZCommand zCommandTamam;
        private ZButton zButton1;
        private Controls.Comm.ZCommand zCommandVazgec;
        private ZButton zButton2;
    }
}

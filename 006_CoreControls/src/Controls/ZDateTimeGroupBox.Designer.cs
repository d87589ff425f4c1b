namespace CoreControls.Controls
{
    partial class ZDateTimeGroupBox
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.zDateTimeBox1 = new CoreControls.Controls.ZDateTimeBox();
            this.zDateTimeBox2 = new CoreControls.Controls.ZDateTimeBox();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.zLabelBaslik = new CoreControls.Controls.ZLabel();
            this.Ileri = new System.Windows.Forms.LinkLabel();
            this.Geri = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // zDateTimeBox1
            // 
            this.zDateTimeBox1.Location = new System.Drawing.Point(4, 35);
            this.zDateTimeBox1.Name = "zDateTimeBox1";
            this.zDateTimeBox1.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox1.TabIndex = 0;
            this.zDateTimeBox1.TarihFormati = CoreControls.Controls.DateTimeFormat.Tarih;
            this.zDateTimeBox1.Value = new System.DateTime(((long)(0)));
            // 
            // zDateTimeBox2
            // 
            this.zDateTimeBox2.Location = new System.Drawing.Point(4, 71);
            this.zDateTimeBox2.Name = "zDateTimeBox2";
            this.zDateTimeBox2.Size = new System.Drawing.Size(116, 19);
            this.zDateTimeBox2.TabIndex = 1;
            this.zDateTimeBox2.TarihFormati = CoreControls.Controls.DateTimeFormat.Tarih;
            this.zDateTimeBox2.Value = new System.DateTime(((long)(0)));
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(1, 22);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(37, 11);
            this.zLabel1.TabIndex = 2;
            this.zLabel1.Text = "Tarih1";
            // 
            // zLabel2
            // 
            this.zLabel2.AutoSize = false;
            this.zLabel2.Location = new System.Drawing.Point(3, 58);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(37, 11);
            this.zLabel2.TabIndex = 3;
            this.zLabel2.Text = "Tarih2";
            // 
            // radioButton1
            // 
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(139, 17);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(0);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(44, 16);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Boş";
            this.radioButton1.UseCompatibleTextRendering = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(139, 32);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(0);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(60, 17);
            this.radioButton2.TabIndex = 3;
            this.radioButton2.Text = "Bugün";
            this.radioButton2.UseCompatibleTextRendering = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.Location = new System.Drawing.Point(139, 49);
            this.radioButton3.Margin = new System.Windows.Forms.Padding(0);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(66, 14);
            this.radioButton3.TabIndex = 4;
            this.radioButton3.Text = "Bu Hafta";
            this.radioButton3.UseCompatibleTextRendering = true;
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.Location = new System.Drawing.Point(139, 62);
            this.radioButton4.Margin = new System.Windows.Forms.Padding(0);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(67, 17);
            this.radioButton4.TabIndex = 5;
            this.radioButton4.Text = "Bu Ay";
            this.radioButton4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioButton4.UseCompatibleTextRendering = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.Location = new System.Drawing.Point(139, 77);
            this.radioButton5.Margin = new System.Windows.Forms.Padding(0);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(66, 15);
            this.radioButton5.TabIndex = 6;
            this.radioButton5.Text = "Bu Yıl";
            this.radioButton5.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioButton5.UseCompatibleTextRendering = true;
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // zLabelBaslik
            // 
            this.zLabelBaslik.AutoSize = false;
            this.zLabelBaslik.ForeColor = System.Drawing.Color.RoyalBlue;
            this.zLabelBaslik.Location = new System.Drawing.Point(2, 3);
            this.zLabelBaslik.Name = "zLabelBaslik";
            this.zLabelBaslik.Size = new System.Drawing.Size(192, 13);
            this.zLabelBaslik.TabIndex = 7;
            // 
            // Ileri
            // 
            this.Ileri.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Ileri.Location = new System.Drawing.Point(84, 56);
            this.Ileri.Name = "Ileri";
            this.Ileri.Size = new System.Drawing.Size(14, 12);
            this.Ileri.TabIndex = 8;
            this.Ileri.TabStop = true;
            this.Ileri.Text = ">";
            this.Ileri.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Ileri_LinkClicked);
            // 
            // Geri
            // 
            this.Geri.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Geri.Location = new System.Drawing.Point(63, 56);
            this.Geri.Name = "Geri";
            this.Geri.Size = new System.Drawing.Size(14, 12);
            this.Geri.TabIndex = 9;
            this.Geri.TabStop = true;
            this.Geri.Text = "<";
            this.Geri.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Geri_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(199, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "-";
            // 
            // ZDateTimeGroupBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Geri);
            this.Controls.Add(this.Ileri);
            this.Controls.Add(this.zLabelBaslik);
            this.Controls.Add(this.radioButton5);
            this.Controls.Add(this.radioButton4);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zDateTimeBox2);
            this.Controls.Add(this.zDateTimeBox1);
            this.Name = "ZDateTimeGroupBox";
            this.Size = new System.Drawing.Size(212, 94);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZDateTimeBox zDateTimeBox1;
        private ZDateTimeBox zDateTimeBox2;
        private ZLabel zLabel1;
        private ZLabel zLabel2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private ZLabel zLabelBaslik;
        private System.Windows.Forms.LinkLabel Ileri;
        private System.Windows.Forms.LinkLabel Geri;
        private System.Windows.Forms.Label label1;
    }
}

namespace ZaltaRio.Forms.Fenromex.FormElliYedi
{
    partial class FormElliYediGrubuEditForm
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
            this.components = new System.ComponentModel.Container();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zNumericTextBox1 = new CoreControls.Controls.ZNumericTextBox();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            this.zEditGrid1 = new CoreControls.Controls.Grid.ZEditGrid();
            this.SiraClm = new CoreControls.Controls.Grid.ZNumericBoxColumn();
            this.AdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // SiraClm
            // 
            this.SiraClm.DataPropertyName = "Sira";
            this.SiraClm.HeaderText = "Sıra";
            this.SiraClm.Name = "SiraClm";
            this.SiraClm.Width = 50;
            // 
            // AdiClm
            // 
            this.AdiClm.DataPropertyName = "Adi";
            this.AdiClm.HeaderText = "Adı";
            this.AdiClm.Name = "AdiClm";
            this.AdiClm.Width = 300;
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Adi";
            this.zTextBox1.Location = new System.Drawing.Point(60, 56);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(337, 19);
            this.zTextBox1.TabIndex = 0;
            // 
            // zNumericTextBox1
            // 
            this.zNumericTextBox1.DataSource = this.zEntitySourceGenel;
            this.zNumericTextBox1.FieldName = "Sira";
            this.zNumericTextBox1.Location = new System.Drawing.Point(60, 34);
            this.zNumericTextBox1.Name = "zNumericTextBox1";
            this.zNumericTextBox1.Size = new System.Drawing.Size(62, 19);
            this.zNumericTextBox1.TabIndex = 1;
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(12, 40);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(42, 13);
            this.zLabel1.TabIndex = 2;
            this.zLabel1.Text = "Sıra No";
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(12, 62);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(22, 13);
            this.zLabel2.TabIndex = 3;
            this.zLabel2.Text = "Adı";
            // 
            // zEditGrid1
            // 
            this.zEditGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SiraClm,
            this.AdiClm});
            this.zEditGrid1.Location = new System.Drawing.Point(12, 100);
            this.zEditGrid1.Name = "zEditGrid1";
            this.zEditGrid1.Size = new System.Drawing.Size(394, 301);
            this.zEditGrid1.TabIndex = 4;
            // 
            // FormElliYediGrubuEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(418, 413);
            this.Controls.Add(this.zEditGrid1);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zLabel1);
            this.Controls.Add(this.zNumericTextBox1);
            this.Controls.Add(this.zTextBox1);
            this.Name = "FormElliYediGrubuEditForm";
            this.Text = "Form 57 Grubu";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZNumericTextBox zNumericTextBox1;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZLabel zLabel2;
        private CoreControls.Controls.Grid.ZEditGrid zEditGrid1;
        private CoreControls.Controls.Grid.ZNumericBoxColumn SiraClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AdiClm;
    }
}

namespace ZaltaRio.Forms.Fenromex.Lab
{
    partial class CihazTetkikEditForm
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
            this.HizmetClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.HizmetAdiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.CihazKodClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column4 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column5 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column6 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column7 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column8 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column9 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column10 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column11 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column12 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.column13 = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.zEditGrid1 = new CoreControls.Controls.Grid.ZEditGrid();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // HizmetClm
            // 
            this.HizmetClm.DataPropertyName = "Hizmet.Kodu";
            this.HizmetClm.Editable = false;
            this.HizmetClm.HeaderText = "Kodu";
            this.HizmetClm.Name = "HizmetClm";
            // 
            // HizmetAdiClm
            // 
            this.HizmetAdiClm.DataPropertyName = "Hizmet.Adi";
            this.HizmetAdiClm.Editable = false;
            this.HizmetAdiClm.HeaderText = "Hizmet";
            this.HizmetAdiClm.Name = "HizmetAdiClm";
            // 
            // CihazKodClm
            // 
            this.CihazKodClm.DataPropertyName = "CihazKod";
            this.CihazKodClm.HeaderText = "Cihaz Kodu";
            this.CihazKodClm.Name = "CihazKodClm";
            // 
            // column4
            // 
            this.column4.Name = "column4";
            // 
            // column5
            // 
            this.column5.Name = "column5";
            // 
            // column6
            // 
            this.column6.Name = "column6";
            // 
            // column7
            // 
            this.column7.Name = "column7";
            // 
            // column8
            // 
            this.column8.Name = "column8";
            // 
            // column9
            // 
            this.column9.Name = "column9";
            // 
            // column10
            // 
            this.column10.Name = "column10";
            // 
            // column11
            // 
            this.column11.Name = "column11";
            // 
            // column12
            // 
            this.column12.Name = "column12";
            // 
            // column13
            // 
            this.column13.Name = "column13";
            // 
            // zEditGrid1
            // 
            this.zEditGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zEditGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HizmetClm,
            this.HizmetAdiClm,
            this.CihazKodClm,
            this.column4,
            this.column5,
            this.column6,
            this.column7,
            this.column8,
            this.column9,
            this.column10,
            this.column11,
            this.column12,
            this.column13});
            this.zEditGrid1.Location = new System.Drawing.Point(3, 33);
            this.zEditGrid1.Name = "zEditGrid1";
            this.zEditGrid1.Size = new System.Drawing.Size(587, 572);
            this.zEditGrid1.TabIndex = 0;
            // 
            // CihazTetkikEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zEditGrid1);
            this.Name = "CihazTetkikEditForm";
            this.Text = "CihazTetkikEditForm";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CoreControls.Controls.Grid.ZEditGrid zEditGrid1;
        private CoreControls.Controls.Grid.ZTextBoxColumn HizmetClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn HizmetAdiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn CihazKodClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn column4;
        private CoreControls.Controls.Grid.ZTextBoxColumn column5;
        private CoreControls.Controls.Grid.ZTextBoxColumn column6;
        private CoreControls.Controls.Grid.ZTextBoxColumn column7;
        private CoreControls.Controls.Grid.ZTextBoxColumn column8;
        private CoreControls.Controls.Grid.ZTextBoxColumn column9;
        private CoreControls.Controls.Grid.ZTextBoxColumn column10;
        private CoreControls.Controls.Grid.ZTextBoxColumn column11;
        private CoreControls.Controls.Grid.ZTextBoxColumn column12;
        private CoreControls.Controls.Grid.ZTextBoxColumn column13;
    }
}

/*
 * Edits a company: a text box binds its Adi, and an edit grid lists its Donemler, each row picking
 * a period by Yil through DonemListForm and marking it Aktif. The grid is bound in InitForm, after
 * the designer setup has run.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NordeZa.Entity.Muhasebe;
using CoreControls.Forms;

namespace ZaltaRio.Forms.Muhasebe.Tanimlama
{
    public class FirmaEditForm : EditForm
    {
        public FirmaEditForm()
        {
            InitializeComponent();
        }
        
        private IContainer components = null;

        public MuhasebeFirma CurrentEntity
        {
            get { return (MuhasebeFirma)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            get
            {
                return CurrentEntity.Adi;
            }
        }

        /// <summary>
        /// base.InitForm runs first. CurrentEntity must be set by then, because its Donemler list
        /// becomes the grid's rows.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            zEditGrid1.SetBingingList<NordeZa.Entity.Muhasebe.MuhasebeFirmaDonemi>(CurrentEntity.Donemler);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DonemClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.AktifClm = new CoreControls.Controls.Grid.ZCheckBoxColumn();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zEditGrid1 = new CoreControls.Controls.Grid.ZEditGrid();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zLabel2 = new CoreControls.Controls.ZLabel();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // DonemClm
            // 
            this.DonemClm.DataPropertyName = "Donem";
            this.DonemClm.DisplayField = "Yil";
            this.DonemClm.HeaderText = "Dönem";
            this.DonemClm.Name = "DonemClm";
            this.DonemClm.SearchProperty = "Yil";
            this.DonemClm.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.DonemListForm";
            this.DonemClm.Width = 200;
            // 
            // AktifClm
            // 
            this.AktifClm.DataPropertyName = "Aktif";
            this.AktifClm.HeaderText = "Aktif";
            this.AktifClm.Name = "AktifClm";
            this.AktifClm.Width = 50;
            // 
            // zLabel1
            // 
            this.zLabel1.Location = new System.Drawing.Point(21, 49);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(50, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Firma Adı";
            // 
            // zEditGrid1
            // 
            this.zEditGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DonemClm,
            this.AktifClm});
            this.zEditGrid1.Location = new System.Drawing.Point(24, 102);
            this.zEditGrid1.Name = "zEditGrid1";
            this.zEditGrid1.Size = new System.Drawing.Size(311, 148);
            this.zEditGrid1.TabIndex = 1;
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "Adi";
            this.zTextBox1.Location = new System.Drawing.Point(77, 43);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.Size = new System.Drawing.Size(413, 19);
            this.zTextBox1.TabIndex = 2;
            // 
            // zLabel2
            // 
            this.zLabel2.Location = new System.Drawing.Point(21, 86);
            this.zLabel2.Name = "zLabel2";
            this.zLabel2.Size = new System.Drawing.Size(171, 13);
            this.zLabel2.TabIndex = 3;
            this.zLabel2.Text = "Firma da Kullanılabilecek Dönemler";
            // 
            // FirmaEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 283);
            this.Controls.Add(this.zLabel2);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zEditGrid1);
            this.Controls.Add(this.zLabel1);
            this.Name = "FirmaEditForm";
            this.Text = "Firma Tanımlama";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.Grid.ZEditGrid zEditGrid1;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.ZLabel zLabel2;
        /// <summary>
        /// Shows a period by its Yil. It names its picker form as a type-name string, which a
        /// rename of DonemListForm would not update.
        /// </summary>
        private CoreControls.Controls.Grid.ZSelectTextColumn DonemClm;
        private CoreControls.Controls.Grid.ZCheckBoxColumn AktifClm;


    }
}

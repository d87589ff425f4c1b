/*
 * Edit form listing the movements of a VezneKasa. After base initialization, AfterInitialize binds
 * the entity's Hareketler to the grid as VezneKasaHareket rows. The caption uses Adi, so
 * CurrentEntity must be set first.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using NordeZa.Entity.Muhasebe;
using CoreControls.Controls;
using CoreControls.Controls.Grid;
using CoreControls.Forms;

namespace ZaltaRio.Forms.Muhasebe.Tanimlama.Kasa
{
    public class VezneKasaHareketEditForm : CoreControls.Forms.EditForm
    {
        private System.ComponentModel.IContainer components = null;

        private CoreControls.Controls.Grid.ZEditGrid zEditGrid1;
        /// <summary>
        /// Columns bind by property name to Tarih, Aciklama, BorcTutari and AlacakTutari. Tarih
        /// shows its time of day, and both amounts show two decimals.
        /// </summary>
        private CoreControls.Controls.Grid.ZDateTimeColumn TarihClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AciklamaClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn BorcTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn AlacakTutariClm;

        public VezneKasaHareketEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both accessors forward to base.CurrentEntity; the getter throws InvalidCastException if
        /// the stored entity is not a VezneKasa.
        /// </summary>
        public new VezneKasa CurrentEntity
        {
            get
            {
                return (VezneKasa)base.CurrentEntity;
            }
            set
            {
                base.CurrentEntity = value;
            }
        }

        protected override string Caption
        {
            get { return CurrentEntity.Adi; }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // A null CurrentEntity here throws NullReferenceException.
            this.zEditGrid1.SetBingingList<VezneKasaHareket>(this.CurrentEntity.Hareketler);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TarihClm = new CoreControls.Controls.Grid.ZDateTimeColumn();
            this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.BorcTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.AlacakTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.zEditGrid1 = new CoreControls.Controls.Grid.ZEditGrid();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // TarihClm
            // 
            this.TarihClm.DataPropertyName = "Tarih";
            this.TarihClm.HeaderText = "Tarih";
            this.TarihClm.Name = "TarihClm";
            this.TarihClm.TarihFormati = CoreControls.Controls.DateTimeFormat.DateWithTime;
            this.TarihClm.Width = 110;
            // 
            // AciklamaClm
            // 
            this.AciklamaClm.DataPropertyName = "Aciklama";
            this.AciklamaClm.HeaderText = "Açıklama";
            this.AciklamaClm.Name = "AciklamaClm";
            this.AciklamaClm.Width = 220;
            // 
            // BorcTutariClm
            // 
            this.BorcTutariClm.DataPropertyName = "BorcTutari";
            this.BorcTutariClm.HeaderText = "Borç Tutar";
            this.BorcTutariClm.Name = "BorcTutariClm";
            this.BorcTutariClm.Scale = 2;
            // 
            // AlacakTutariClm
            // 
            this.AlacakTutariClm.DataPropertyName = "AlacakTutari";
            this.AlacakTutariClm.HeaderText = "Alacak Tutarı";
            this.AlacakTutariClm.Name = "AlacakTutariClm";
            this.AlacakTutariClm.Scale = 2;
            // 
            // zEditGrid1
            // 
            this.zEditGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TarihClm,
            this.AciklamaClm,
            this.BorcTutariClm,
            this.AlacakTutariClm});
            this.zEditGrid1.DegistirInceleVisible = false;
            this.zEditGrid1.EkleVisible = false;
            this.zEditGrid1.Location = new System.Drawing.Point(1, 27);
            this.zEditGrid1.Name = "zEditGrid1";
            this.zEditGrid1.ShowToolBar = true;
            this.zEditGrid1.Size = new System.Drawing.Size(578, 253);
            this.zEditGrid1.TabIndex = 0;
            // 
            // VezneKasaHareketEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 283);
            this.Controls.Add(this.zEditGrid1);
            this.Name = "VezneKasaHareketEditForm";
            this.Text = "Kasa Hareketleri";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

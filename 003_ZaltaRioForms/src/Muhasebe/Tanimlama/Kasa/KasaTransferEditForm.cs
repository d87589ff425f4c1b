/*
 * Edit form for the cash transfers of a VezneKasa. After base initialization it binds the entity's
 * Transferler to a grid of KasaTransfer rows. The caption shows the cash desk's Adi, so
 * CurrentEntity must be set before AfterInitialize.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using NordeZa.Entity.Muhasebe;
using CoreControls.Controls;
using CoreControls.Controls.Grid;
using CoreControls.Forms;

namespace ZaltaRio.Forms.Muhasebe.Tanimlama.Kasa
{
    public class KasaTransferEditForm : CoreControls.Forms.EditForm
    {
        private System.ComponentModel.IContainer components = null;

        private CoreControls.Controls.Grid.ZEditGrid zEditGrid1;
        /// <summary>
        /// Names its list form only by a full type-name string, so renaming or moving KasaListForm
        /// is not caught at compile time. The column searches and displays by Adi.
        /// </summary>
        private CoreControls.Controls.Grid.ZSelectTextColumn HedefKasaClm;
        private CoreControls.Controls.Grid.ZDateTimeColumn TarihClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AciklamaClm;
        /// <summary>
        /// Source and target amounts are separate columns bound to separate properties with two
        /// decimals; this form does not tie one to the other.
        /// </summary>
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn KaynakTutarClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn HedefTutarClm;

        public KasaTransferEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Typed view over the base entity; the getter throws InvalidCastException if the stored
        /// entity is not a VezneKasa.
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
            this.zEditGrid1.SetBingingList<KasaTransfer>(this.CurrentEntity.Transferler);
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
            this.HedefKasaClm = new CoreControls.Controls.Grid.ZSelectTextColumn();
            this.TarihClm = new CoreControls.Controls.Grid.ZDateTimeColumn();
            this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.KaynakTutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.HedefTutarClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.zEditGrid1 = new CoreControls.Controls.Grid.ZEditGrid();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // HedefKasaClm
            // 
            this.HedefKasaClm.DataPropertyName = "HedefKasa";
            this.HedefKasaClm.DisplayField = "Adi";
            this.HedefKasaClm.HeaderText = "Hedef Kasa";
            this.HedefKasaClm.Name = "HedefKasaClm";
            this.HedefKasaClm.SearchProperty = "Adi";
            this.HedefKasaClm.SelectedListForm = "ZaltaRio.Forms.Muhasebe.Tanimlama.Kasa.KasaListForm";
            this.HedefKasaClm.Width = 200;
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
            this.AciklamaClm.Width = 200;
            // 
            // KaynakTutarClm
            // 
            this.KaynakTutarClm.DataPropertyName = "KaynakTutar";
            this.KaynakTutarClm.HeaderText = "Kaynak Tutar";
            this.KaynakTutarClm.Name = "KaynakTutarClm";
            this.KaynakTutarClm.Scale = 2;
            // 
            // HedefTutarClm
            // 
            this.HedefTutarClm.DataPropertyName = "HedefTutar";
            this.HedefTutarClm.HeaderText = "Hedef Tutar";
            this.HedefTutarClm.Name = "HedefTutarClm";
            this.HedefTutarClm.Scale = 2;
            // 
            // zEditGrid1
            // 
            this.zEditGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HedefKasaClm,
            this.TarihClm,
            this.AciklamaClm,
            this.KaynakTutarClm,
            this.HedefTutarClm});
            this.zEditGrid1.DegistirInceleVisible = false;
            this.zEditGrid1.EkleVisible = false;
            this.zEditGrid1.Location = new System.Drawing.Point(1, 25);
            this.zEditGrid1.Name = "zEditGrid1";
            this.zEditGrid1.ShowToolBar = true;
            this.zEditGrid1.Size = new System.Drawing.Size(760, 336);
            this.zEditGrid1.TabIndex = 0;
            // 
            // KasaTransferEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 364);
            this.Controls.Add(this.zEditGrid1);
            this.Name = "KasaTransferEditForm";
            this.Text = "Kasa Para Transferleri";
            this.UseCustomSize = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}

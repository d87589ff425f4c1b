/*
 * Shows KdvSabiti records in a selection form built on a grid; the base class uses Liste, and
 * three read-only text columns show each record's description, rate and linked account plan short
 * description.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CoreControls.Controls.Grid;
using CoreControls.Forms;

namespace ZaltaRio.Forms.Muhasebe.Secim
{
    public class KdvSabitiSelectForm : SelectFormForGrid
    {
        private IContainer components = null;

        private ZTextBoxColumn AciklamaClm;
        private ZTextBoxColumn KdvOraniClm;
        private ZTextBoxColumn HesapPlaniClm;

        public KdvSabitiSelectForm()
        {
            InitializeComponent();
        }

        public override Core.Model.IEntityList Liste
        {
            // Each get calls the service again, so every access reads the collection anew instead
            // of reusing a cached list.
            get { return Core.Model.Utility.Service.ReadCollection<NordeZa.Entity.Muhasebe.KdvSabiti>( false, false ); }
        }

        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            AciklamaClm = new ZTextBoxColumn();
            KdvOraniClm = new ZTextBoxColumn();
            HesapPlaniClm = new ZTextBoxColumn();
            ((ISupportInitialize) zEntitySource).BeginInit();
            SuspendLayout();
            // 
            // zSelectGrid
            // 
            zSelectGrid.Columns.AddRange( new DataGridViewColumn[] {AciklamaClm, KdvOraniClm, HesapPlaniClm} );
            zSelectGrid.Size = new Size( 431, 216 );
            // 
            // AciklamaClm
            // 
            AciklamaClm.DataPropertyName = "Aciklama";
            AciklamaClm.Editable = false;
            AciklamaClm.HeaderText = "Açıklama";
            AciklamaClm.Name = "AciklamaClm";
            AciklamaClm.Width = 200;
            // 
            // KdvOraniClm
            // 
            KdvOraniClm.DataPropertyName = "KdvOrani";
            KdvOraniClm.Editable = false;
            KdvOraniClm.HeaderText = "Kdv Oranı";
            KdvOraniClm.Name = "KdvOraniClm";
            KdvOraniClm.Width = 70;
            // 
            // HesapPlaniClm
            // 
            HesapPlaniClm.DataPropertyName = "HesapPlani.KisaAciklama";
            HesapPlaniClm.Editable = false;
            HesapPlaniClm.HeaderText = "Hesap Planı";
            HesapPlaniClm.Name = "HesapPlaniClm";
            HesapPlaniClm.Width = 150;
            // 
            // KdvSabitiSelectForm
            // 
            AutoScaleDimensions = new SizeF( 6F, 13F );
            ClientSize = new Size( 431, 216 );
            Name = "KdvSabitiSelectForm";
            Text = "Kdv Sabitleri";
            ((ISupportInitialize) zEntitySource).EndInit();
            ResumeLayout( false );
        }
    }
}

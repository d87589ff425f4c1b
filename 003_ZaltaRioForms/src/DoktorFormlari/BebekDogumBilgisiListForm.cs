/*
 * Sets up a grid of baby birth records, where each column reads one entity property or a dotted
 * path to a related record's name. Editing goes through a new edit form on each request.
 */
#region

using NordeZa.Entity.DoktorIslem;
using CoreControls.Forms;

#endregion

namespace ZaltaRio.Forms.DoktorFormlari
{
    public class BebekDogumBilgisiListForm : ListForm
    {
        private CoreControls.Controls.Grid.ZTextBoxColumn DogumTarihiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn DogumSirasiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn CinsiyetiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AnneClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn DogumYontemiClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn BebeginDoktoruClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn DogumuYaptiranDrClm;

        public BebekDogumBilgisiListForm()
        {
            InitializeComponent();
        }

        #region Overrides of ListForm

        public override EditForm EditForm
        {
            // A new form is created on every access, so no edit state carries over between uses.
            get { return new BebekDogumBilgisiEditForm(); }
        }

        public override string EntityFullName
        {
            get { return typeof(BebekDogumBilgisi).FullName; }
        }

        #endregion

        /// <summary>
        /// The order of columns passed to AddRange sets their display order.
        /// </summary>
        private void InitializeComponent()
        {
            DogumTarihiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            DogumSirasiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            CinsiyetiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            AnneClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            DogumYontemiClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            BebeginDoktoruClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            DogumuYaptiranDrClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).BeginInit();
            this.SuspendLayout();
            // 
            // zGrid
            // 
            this.zGrid.AutoGenerateIptalColumn = false;
            this.zGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DogumTarihiClm,
            this.DogumSirasiClm,
            this.CinsiyetiClm,
            this.AnneClm,
            this.DogumYontemiClm,
            this.BebeginDoktoruClm,
            this.DogumuYaptiranDrClm});
            // 
            // DogumTarihiClm
            // 
            this.DogumTarihiClm.DataPropertyName = "DogumTarihi";
            this.DogumTarihiClm.HeaderText = "Doğum Tarihi";
            this.DogumTarihiClm.Name = "DogumTarihiClm";
            // 
            // DogumSirasiClm
            // 
            this.DogumSirasiClm.DataPropertyName = "DogumSirasi";
            this.DogumSirasiClm.HeaderText = "Doğum Sırası";
            this.DogumSirasiClm.Name = "DogumSirasiClm";
            this.DogumSirasiClm.Width = 80;
            // 
            // CinsiyetiClm
            // 
            this.CinsiyetiClm.DataPropertyName = "Cinsiyeti.Adi";
            this.CinsiyetiClm.HeaderText = "Cinsiyeti";
            this.CinsiyetiClm.Name = "CinsiyetiClm";
            // 
            // AnneClm
            // 
            this.AnneClm.DataPropertyName = "Anne.TamAdi";
            this.AnneClm.HeaderText = "Annesi";
            this.AnneClm.Name = "AnneClm";
            this.AnneClm.Width = 200;
            // 
            // DogumYontemiClm
            // 
            this.DogumYontemiClm.DataPropertyName = "DogumYontemi.Adi";
            this.DogumYontemiClm.HeaderText = "Doğum Şekli";
            this.DogumYontemiClm.Name = "DogumYontemiClm";
            this.DogumYontemiClm.Width = 150;
            // 
            // BebeginDoktoruClm
            // 
            this.BebeginDoktoruClm.DataPropertyName = "BebeginDoktoru.TamAdi";
            this.BebeginDoktoruClm.HeaderText = "Bebeğin Doktoru";
            this.BebeginDoktoruClm.Name = "BebeginDoktoruClm";
            this.BebeginDoktoruClm.Width = 150;
            // 
            // DogumuYaptiranDrClm
            // 
            this.DogumuYaptiranDrClm.DataPropertyName = "DogumuYaptiranDr.TamAdi";
            this.DogumuYaptiranDrClm.HeaderText = "Doğumu Yaptıran Dr.";
            this.DogumuYaptiranDrClm.Name = "DogumuYaptiranDrClm";
            this.DogumuYaptiranDrClm.Width = 150;
            // 
            // BebekDogumBilgisiListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Name = "BebekDogumBilgisiListForm";
            this.Text = "Yeni Doğan Bebekler";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

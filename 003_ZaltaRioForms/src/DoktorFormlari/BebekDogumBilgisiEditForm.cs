/*
 * Edits one BebekDogumBilgisi: designer controls bind its scalar fields, this code supplies the
 * window caption and the gender choice list, then binds the two grids to the entity's collections
 * after base initialization.
 */
using System.Windows.Forms;
using CoreControls.Forms;
using CoreControls;
using NordeZa.Entity;

using NordeZa.Entity.DoktorIslem;

using CoreControls.Controls;
using CoreControls.Controls.Grid;
namespace ZaltaRio.Forms.DoktorFormlari
{
    public partial class BebekDogumBilgisiEditForm : EditForm
    {
        /// <summary>
        /// Casts the base entity, so assigning any other type makes this getter throw.
        /// </summary>
        public BebekDogumBilgisi CurrentEntity
        {
            get { return (BebekDogumBilgisi)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }
        protected override string Caption
        {
            // Caption is the birth date's short date text.
            get { return CurrentEntity.DogumTarihi.ToShortDateString(); }
        }

        public BebekDogumBilgisiEditForm()
        {
            InitializeComponent();
        }


        // The baby's gender is an official gender code (SbtCinsiyet), picked from their list.
        private void zSelectedTextBox1_SelectBefore(object sender, BeforeSelectEvent e)
        {
            // Reloaded from the service on each selection.
            e.SelectParameter.DefaultList = Core.Model.Utility.Service.ReadCollection<NordeZa.Entity.Fenromex.SbtCinsiyet>(false, false);
        }

        public override void InitForm()
        {
            base.InitForm();
            // Each grid is bound to one collection of the current entity.
            zEditGridBebekSagligiIslemleri.SetBingingList<DogumYontemiSaglikMap>(CurrentEntity.BebekSagligiIslemleri);
            zEditGridKomplikasyonlar.SetBingingList<BebekDogumKomplikasyon>(CurrentEntity.Komplikasyonlar);
        }


    }
}

/*
 * Edit form that lists a SaticiFirma's movements in a grid whose add and change/view buttons are
 * hidden by the designer. CurrentEntity must be a SaticiFirma and must be set before
 * AfterInitialize runs.
 */
using System.Windows.Forms;
using CoreControls.Forms;
using Core.Model;
using NordeZa.Entity.Muhasebe;
using static Core.Model.Utility;

namespace ZaltaRio.Forms.Muhasebe.Tanimlama.CariHesaplar.Saticilar
{
    public partial class SaticiFirmaHareketEditForm : EditForm
    {
        public SaticiFirmaHareketEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the base entity is some other type.
        /// </summary>
        public NordeZa.Entity.Muhasebe.SaticiFirma CurrentEntity
        {
            get
            {
                return (NordeZa.Entity.Muhasebe.SaticiFirma)base.CurrentEntity;
            }
            set
            {
                base.CurrentEntity = value;
            }
        }

        protected override string Caption
        {
            get
            {
                return CurrentEntity.Adi;
            }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();


            zEditGrid1.SetBingingList<SaticiFirmaHareket>(CurrentEntity.Hareketler);
        }
    }
}

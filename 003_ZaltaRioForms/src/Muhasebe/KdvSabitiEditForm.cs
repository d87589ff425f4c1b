/*
 * Edits one KdvSabiti: designer controls bind Aciklama, KdvOrani, HesapPlani and GirisTipi, and
 * the window caption is taken from Aciklama.
 */
using System.Windows.Forms;
using NordeZa.Entity.Muhasebe;
using Core.Model;
using CoreControls.Forms;

namespace ZaltaRio.Forms.Muhasebe
{
    public partial class KdvSabitiEditForm : EditForm
    {
        public KdvSabitiEditForm()
        {
            InitializeComponent();
        }

        public new KdvSabiti CurrentEntity
        {
            // A direct cast, so any other entity type held by the base throws
            // InvalidCastException.
            get { return (KdvSabiti)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            get
            {
                return CurrentEntity.Aciklama;
            }
        }
    }
}

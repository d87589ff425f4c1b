/*
 * Edits a single price list. The name and type text boxes are bound through zEntitySourceGenel in
 * the designer, and the rows grid is bound to the entity's Satirlar list in InitForm. When a
 * Servisi cell's picker is about to open, the handler limits the choices to the services of that
 * row's Hizmet.
 */
using System;
using System.Windows.Forms;
using Core.Model;
using CoreControls.Controls;
using CoreControls.Controls.Grid;
using Core.Model.Exceptions;
using NordeZa.Entity.Fenromex;

namespace ZaltaRio.Forms.Fenromex
{
    public partial class FiyatListesiEditForm : CoreControls.Forms.EditForm
    {
        public FiyatListesiEditForm()
        {
            InitializeComponent();
        }

        public HizmetFiyatListesi CurrentEntity
        {
            // The cast throws InvalidCastException if the base form holds an entity of another
            // type.
            get { return (HizmetFiyatListesi)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            get
            {
                // This reads CurrentEntity with no null check, so it needs an entity to be set
                // first.
                return CurrentEntity.Adi;
            }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
        }

        public override void InitForm()
        {
            base.InitForm();
            zEditGridSatirlar.SetBingingList<HizmetFiyatListesiSatiri>(CurrentEntity.Satirlar);
        }

        private void zEditGridSatirlar_SelectBefore(object sender, BeforeSelectEvent e)
        {
            // Only the Servisi column is handled here; the Hizmet picker goes through with its own
            // settings.
            if (sender.Equals(ServisiClm))
            {
                HizmetFiyatListesiSatiri satir = zEditGridSatirlar.Current<HizmetFiyatListesiSatiri>();
                // The exception is thrown before DefaultList is set, so a service can't be offered
                // for a row that has no Hizmet yet.
                if (satir.Hizmet.IsNull)
                    throw new NullException("Lütfen Önce Hizmet'i Belirtiniz.", (BaseEntity)null);
                e.SelectParameter.DefaultList = satir.Hizmet.UygulayanServisleri;
            }
        }
    }
}

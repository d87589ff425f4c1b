/*
 * Edits the single settings record. BeforeInitialize loads it and adds it to zEntitySourceGenel,
 * which the designer binds the account pickers and path text boxes to. AfterInitialize then binds
 * the account grid and the shortcut grid to the record's lists. Each move in the account grid
 * rebinds the voucher-type grid to the chosen account's FisTipleri.
 */
using System;
using System.Windows.Forms;
using Core.Model.Exceptions;
using CoreControls;
using CoreControls.Forms;
using Core.Model;
using CoreControls.Controls;
using NordeZa.Entity.Muhasebe;
using CoreControls.Controls.Grid;
using static Core.Model.Utility;

namespace ZaltaRio.Forms
{
    /// <summary>
    /// Parametre formu
    /// </summary>
    public partial class ParametreEditForm : EditForm
    {
        /// <summary>
        /// Entity
        /// </summary>
        public new Parametre CurrentEntity
        {
            get
            {
                return (Parametre)base.CurrentEntity;
            }
            set
            {
                base.CurrentEntity = value;
            }
        }

        public ParametreEditForm()
        {
            InitializeComponent();
        }

        public override void BeforeInitialize()
        {
            base.BeforeInitialize();
            var list = Service.ReadCollection<Parametre>(true, true);
            if (list.Count == 0)
            {
                // Thrown before anything is bound, so the form never opens with no record.
                throw new NullException("Parametreler Tanımlanmamış.", (BaseEntity)null);
            }
            // Only the first record is edited; any further records in the collection are ignored.
            CurrentEntity = list.GetEntity<Parametre>(0);
            // Must follow the assignment above, so the designer-bound pickers and text boxes read
            // this record's fields.
            zEntitySourceGenel.Add(CurrentEntity);
        }


        private void zSelectedTextBoxHastaCariHesap_SelectBefore(object sender, BeforeSelectEvent e)
        {
            // The CariHesap list is read again on every selection, so the picker reflects records
            // saved while the form is open.
            e.SelectParameter.DefaultList = Service.ReadCollection<CariHesap>(true, false);
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            zEditGridHesapPlanlari.SetBingingList<HesapPlani>(CurrentEntity.HesapPlanlari);
            // Position is only set when rows exist.
            if (zEditGridHesapPlanlari.DataSource.Count > 0)
            {
                zEditGridHesapPlanlari.DataSource.Position = 0;
            }
            // Rows here carry a KdvSabiti choice plus Ctrl/Shift/Alt flags and an Anahtar key,
            // matching the columns set up in the designer.
            zEditGridKisaYollar.SetBingingList<KdvHesapPlaniMap>(CurrentEntity.MuhFisMaps);
            // Subscribed after the position is set to 0, so the handler is run once here to show
            // the first row's voucher types.
            zEditGridHesapPlanlari.DataSource.PositionChanged += new System.EventHandler(DataSource_PositionChanged);
            if (zEditGridHesapPlanlari.DataSource.Count > 0)
            {
                DataSource_PositionChanged(zEditGridHesapPlanlari.DataSource, System.EventArgs.Empty);
            }
        }

        private void DataSource_PositionChanged(object sender, System.EventArgs e)
        {
            // Reads the row at the current position (none, -1, when a search leaves no rows); with no
            // usable account the voucher-type grid shows an empty list instead of the previous account's.
            var hPlani = zEditGridHesapPlanlari.DataSource.Position < 0 ? null : (HesapPlani)zEditGridHesapPlanlari.DataSource[zEditGridHesapPlanlari.DataSource.Position];
            if (hPlani == null || hPlani.IsNull)
            {
                zEditGridFisTipiIliskisi.SetBingingList<NordeZa.Entity.Muhasebe.HesapPlaniFisTipiMap>(new EntityList<NordeZa.Entity.Muhasebe.HesapPlaniFisTipiMap>());
                return;
            }
            // Binds the account's own FisTipleri collection rather than a new list.
            zEditGridFisTipiIliskisi.SetBingingList<NordeZa.Entity.Muhasebe.HesapPlaniFisTipiMap>(hPlani.FisTipleri);
        }
    }
}

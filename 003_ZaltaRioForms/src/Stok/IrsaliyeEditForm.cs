/*
 * Edits an AlisIrsaliye. The designer binds the header controls to the general entity source.
 * InitForm binds the lines grid to the entity's Satirlar list. AfterInitialize wires the cancel
 * command, which sets the entity's IptFlg. Each grid row is tinted by its SonucTipi value as it is
 * painted.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Core.Model;
using Core.Model.Exceptions;
using NordeZa.Entity.Muhasebe;
using static Core.Model.Utility;
using Core.Model.Db;

namespace ZaltaRio.Forms.Stok
{
    public partial class IrsaliyeEditForm : CoreControls.Forms.EditForm
    {
        public IrsaliyeEditForm()
        {
            InitializeComponent();
        }

        protected override string Caption
        {
            get
            {
                return CurrentEntity.No;
            }
        }

        /// <summary>
        /// Casts the base entity to AlisIrsaliye, so reading it throws InvalidCastException if the
        /// base holds any other type.
        /// </summary>
        public new AlisIrsaliye CurrentEntity
        {
            get
            {
                return (AlisIrsaliye)base.CurrentEntity;
            }
            set
            {
                base.CurrentEntity = value;
            }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // The cancel command has no handler until this runs, so clicking it before
            // AfterInitialize does nothing.
            zCommandIptalEt.Execute += new EventHandler(zCommandIptalEt_Execute);
        }

       private void zCommandIptalEt_Execute(object sender, EventArgs e)
        {
            // An unsaved entity is rejected with NullException before any flag is touched. This
            // method only changes the in-memory flag and saves nothing.
            if (CurrentEntity.IsNull)
            {
                throw new NullException("Ekrandaki Bilgiler Zaten Kayıt Edilmemiş.", CurrentEntity);
            }
           CurrentEntity.IptFlg = EvetHayirFlg.Evet;
        }
        public override void InitForm()
        {
            base.InitForm();

            // Runs after base.InitForm, so the grid is bound to the line list of the entity the
            // base just prepared.
            zEditGridSatirlar.SetBingingList(CurrentEntity.Satirlar);
        }

        private void zEditGridSatirlar_RowPrePaint(object sender, DataGridViewRowPaintEventArgs e)
        {
            // Rows without an AlisIrsaliyeItem are skipped. A SonucTipi value other than the three
            // handled cases keeps the grid's default row colour.
            AlisIrsaliyeItem entity = e.GetValue<AlisIrsaliyeItem>();
            if (entity != null)
            {
                switch (entity.SonucTipi)
                { 
                    case NordeZa.IrsaliyeSatiriTipi.Karsilandi:
                        e.SatirZeminRengi = Color.GreenYellow;
                       break;
                    case NordeZa.IrsaliyeSatiriTipi.KismiKarsilandi:
                       e.SatirZeminRengi = Color.Yellow;
                        break;
                     case NordeZa.IrsaliyeSatiriTipi.Karsilanmadi:
                       e.SatirZeminRengi = Color.Pink;
                        break;
                   
                    default:
                        break;
                        
                }
                
            }
        }

       

        private void IrsaliyeEditForm_Load(object sender, EventArgs e)
        {

        }
    }
}

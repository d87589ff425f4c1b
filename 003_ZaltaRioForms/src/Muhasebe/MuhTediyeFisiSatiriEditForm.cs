/*
 * Edits one payment-voucher line and points its lookup box at the entity's "Kasa" or "Banka" field
 * according to OdemeTipi. Nakit, KrediKartı and MailOrder use "Kasa" with a VezneKasa list, and
 * any other type uses "Banka" with a Banka list. AfterInitialize applies this split to loaded
 * lines, the combo-box handler reapplies it on each change, and SelectBefore fills the picker to
 * match.
 */
using System;
using static Core.Model.Utility;
using NordeZa;
using NordeZa.Entity.Muhasebe;
using CoreControls.Controls;
using CoreControls.Forms;

namespace ZaltaRio.Forms.Muhasebe
{
    public partial class MuhTediyeFisiSatiriEditForm : DialogEditForm
    {
        /// <summary>
        /// CurrentEntityを返す
        /// </summary>
        public MuhTediyeFisiSatiri CurrentEntity
        {
            get { return (MuhTediyeFisiSatiri)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        public MuhTediyeFisiSatiriEditForm()
        {
            InitializeComponent();
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();

            // New lines keep the designer's "Banka" binding, while an existing line saved with a
            // Kasa-type payment is rebound so its stored value shows.
            if (FormState != State.New)
            {
                switch (CurrentEntity.OdemeTipi)
                {
                    case MuhasebeTediyeFisiOdemeTipi.Nakit:
                    case MuhasebeTediyeFisiOdemeTipi.KrediKartı:
                    case MuhasebeTediyeFisiOdemeTipi.MailOrder:
                        zSelectedTextBox1.FieldName = "Kasa";
                        break;
                }
                // BindField reapplies the binding after FieldName changes; for other payment types
                // it runs with the field still "Banka".
                zSelectedTextBox1.BindField();
            }
        }

        private void zEnumComboBox1_SelectedChange(object sender, EventArgs e)
        {
            // Without an entity there is no OdemeTipi to read, so nothing is rebound.
            if (CurrentEntity == null)
            {
                return;
            }

            switch (CurrentEntity.OdemeTipi)
            {
                case MuhasebeTediyeFisiOdemeTipi.Nakit:
                case MuhasebeTediyeFisiOdemeTipi.KrediKartı:
                case MuhasebeTediyeFisiOdemeTipi.MailOrder:
                    zSelectedTextBox1.FieldName = "Kasa";
                    // For these types the Kasa value is shown read-only.
                    zSelectedTextBox1.ReadOnly = true;
                    break;
                default:
                    zSelectedTextBox1.FieldName = "Banka";
                    // Switching away from the Kasa types clears the shown selection before the box
                    // is rebound to "Banka".
                    zSelectedTextBox1.SelectedValue = null;
                    zSelectedTextBox1.ReadOnly = false;
                    break;
            }

            zSelectedTextBox1.BindField();
        }

        private void zSelectedTextBox1_SelectBefore(object sender, CoreControls.Controls.BeforeSelectEvent e)
        {
            // The picker's list has to match the field the box is bound to, so it uses the same
            // split as the handlers above.
            switch (CurrentEntity.OdemeTipi)
            {
                case MuhasebeTediyeFisiOdemeTipi.Nakit:
                case MuhasebeTediyeFisiOdemeTipi.KrediKartı:
                case MuhasebeTediyeFisiOdemeTipi.MailOrder:
                    e.SelectParameter.DefaultList = Service.ReadCollection<VezneKasa>(false, false);
                    break;
                default:
                    e.SelectParameter.DefaultList = Service.ReadCollection<Banka>(false, false);
                    break;
            }
        }
    }
}

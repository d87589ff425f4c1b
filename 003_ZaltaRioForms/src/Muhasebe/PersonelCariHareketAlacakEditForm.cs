/*
 * Dialog edit form for a PersonelCariHareket entry, binding personnel, date, credit amount and
 * description controls to zEntitySourceGenel.
 */
using System.Windows.Forms;
using ZaltaRio.Forms.Muhasebe.Tanimlama;
using CoreControls.Forms;
using NordeZa.Entity.Muhasebe;

namespace ZaltaRio.Forms.Muhasebe
{
    public partial class PersonelCariHareketAlacakEditForm : DialogEditForm
    {
        public PersonelCariHareketAlacakEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the base property with a typed view; the cast throws if the base holds another
        /// entity type.
        /// </summary>
        new public PersonelCariHareket CurrentEntity
        {
            get { return (PersonelCariHareket)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }
    }
}

/*
 * Dialog form that edits a PersonelCariHareket debt entry through designer controls bound to the
 * entity source.
 */
using NordeZa.Entity.Muhasebe;
using CoreControls.Forms;

namespace ZaltaRio.Forms.Muhasebe
{
    public partial class PersonelCariHareketBorcEditForm : DialogEditForm
    {
        public PersonelCariHareketBorcEditForm()
        {
            InitializeComponent();
        }

        public new PersonelCariHareket CurrentEntity
        {
            // A hard cast, so a base entity of any other type throws InvalidCastException.
            get { return ((PersonelCariHareket)base.CurrentEntity); }
            set { base.CurrentEntity = value; }
        }
    }
}

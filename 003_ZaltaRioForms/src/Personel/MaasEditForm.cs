/*
 * Edit form for a PersonelMaas salary record, with its caption taken from the personnel's full
 * name.
 */
using NordeZa.Entity.Muhasebe;
using CoreControls.Forms;

namespace ZaltaRio.Forms.PersonelForms
{
    public partial class MaasEditForm : EditForm
	{
        public MaasEditForm()
        {
            InitializeComponent();
        }

        public new PersonelMaas CurrentEntity
        {
            get { return ((PersonelMaas)base.CurrentEntity); }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            // Reads through CurrentEntity, so a null entity or a null Personel throws
            // NullReferenceException.
            get { return CurrentEntity.Personel.TamAdi; }
        }
	}
}

/*
 * Lists KdvSabiti records in a grid and supplies a KdvSabitiEditForm as its edit form.
 */
using CoreControls.Forms;

namespace ZaltaRio.Forms.Muhasebe
{
    public partial class KdvSabitiListForm : ListForm
    {
        public KdvSabitiListForm()
        {
            InitializeComponent();
        }

        public override EditForm EditForm
        {
            // Each read of the property builds a new, separate form instance.
            get { return new KdvSabitiEditForm(); }
        }

        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Muhasebe.KdvSabiti"; }
        }
    }
}

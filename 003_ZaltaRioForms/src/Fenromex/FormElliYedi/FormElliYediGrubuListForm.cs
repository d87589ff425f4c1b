/*
 * Lists FormElliYediGrubu records, naming the entity to ListForm by its full type name. Each read
 * of the EditForm getter builds a new FormElliYediGrubuEditForm.
 */
using System.Windows.Forms;
using CoreControls.Forms;

namespace ZaltaRio.Forms.Fenromex.FormElliYedi
{
    public partial class FormElliYediGrubuListForm : ListForm
    {
        public FormElliYediGrubuListForm()
        {
            InitializeComponent();
        }

        public override EditForm EditForm
        {
            get { return new FormElliYediGrubuEditForm(); }
        }

        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Fenromex.FormElliYediGrubu"; }
        }
    }
}

/*
 * Lists DogumYontemi records in Adi and Aciklama columns, giving the base ListForm the entity's
 * full type name and the edit form for them.
 */
using System.Windows.Forms;
using ZaltaRio.Forms.DoktorFormlari.Tanimlar;

namespace ZaltaRio.Forms.DoktorFormlari.Tanimlar
{ 
    public partial class DogumYontemiListForm : CoreControls.Forms.ListForm
    {
        public DogumYontemiListForm()
        {
            InitializeComponent();
        }
        public override string EntityFullName
        {
            get { return "NordeZa.Entity.DoktorIslem.DogumYontemi"; }
        }

        public override CoreControls.Forms.EditForm EditForm
        {
            get
            {
                // Built anew on each read, so no edit form is shared between calls.
                return new DogumYontemiEditForm();
            }
        }
    }
}

/*
 * Lists Cinsiyet records in a single Adi column and hands the base ListForm the entity's full type
 * name and a CinsiyetEditForm for them.
 */
using System.Windows.Forms;
using ZaltaRio.Forms.DoktorFormlari.Tanimlar;

namespace ZaltaRio.Forms.DoktorFormlari.Tanimlar
{ 
    public partial class CinsiyetListForm : CoreControls.Forms.ListForm
    {
        public CinsiyetListForm()
        {
            InitializeComponent();
        }
        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Fenromex.Cinsiyet"; }
        }

        public override CoreControls.Forms.EditForm EditForm
        {
            get
            {
                // A new instance is built on every read.
                return new CinsiyetEditForm();
            }
        }
    }
}

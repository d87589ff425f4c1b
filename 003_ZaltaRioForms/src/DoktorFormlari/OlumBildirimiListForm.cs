/*
 * Lists OlumBildirimi records in a grid whose designer columns bind to paths like Hasta.TamAdi;
 * the overrides hand the base ListForm the entity's full type name and its edit form.
 */
using System.Windows.Forms;
using ZaltaRio.Forms.DoktorFormlari;

namespace ZaltaRio.Forms.DoktorFormlari
{ 
    public partial class OlumBildirimiListForm : CoreControls.Forms.ListForm
    {
        public OlumBildirimiListForm()
        {
            InitializeComponent();
        }
        public override string EntityFullName
        {
            get { return "NordeZa.Entity.DoktorIslem.OlumBildirimi"; }
        }

        public override CoreControls.Forms.EditForm EditForm
        {
            get
            {
                // A new edit form is built on each read.
                return new OlumBildirimiEditForm();
            }
        }
    }
}

/*
 * Grid listing of Personel records with group, name, title, debit, credit and balance columns;
 * add, copy-add and delete commands are hidden.
 */
using System.Windows.Forms;
using Core.Model;
using NordeZa.Entity.Muhasebe;
using CoreControls.Forms;

namespace ZaltaRio.Forms.Muhasebe
{
    public partial class PersonelCariListForm : ListForm
    {
        public PersonelCariListForm()
        {
            InitializeComponent();
        }

        public override IEntityList Listele()
        {
            // Rows come from the shared service, read as Personel entities.
            return Core.Model.Utility.Service.ReadCollection<Personel>(true, true, null);
        }

        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Muhasebe.Personel"; }
        }

        override public EditForm EditForm
        {
            // Each access builds a new PersonelCariEditForm instance.
            get { return new PersonelCariEditForm(); }
        }
    }
}

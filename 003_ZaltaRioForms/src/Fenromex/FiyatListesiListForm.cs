/*
 * Lists HizmetFiyatListesi records. It gives the base list form the entity's full type name and a
 * fresh edit form.
 */
using System.Windows.Forms;
using Core.Model;
using CoreControls.Forms;
using CoreControls.Controls;
using NordeZa.Entity.Fenromex;
using CoreControls.Controls.Grid;

namespace ZaltaRio.Forms.Fenromex
{
    public partial class FiyatListesiListForm : ListForm
    {
        public FiyatListesiListForm()
        {
            InitializeComponent();
        }

        public override EditForm EditForm
        {
            // Each read of this property builds a new form, so no instance is shared between
            // edits.
            get { return new FiyatListesiEditForm(); }
        }

        public override string EntityFullName
        {
            get
            {
                return typeof(HizmetFiyatListesi).FullName;
            }
        }
    }
}

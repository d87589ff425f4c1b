/*
 * Lists FormElliYedi records, naming the entity to ListForm by its full type name. Each read of
 * the EditForm getter opens a new FormElliYediEditForm.
 */
using System.Windows.Forms;
using CoreControls.Forms;

using NordeZa.Entity;
using Core.Model;
using ZaltaRio.Forms.Fenromex.FormElliYedi;

namespace ZaltaRio.Forms.Fenromex
{
    public partial class FormElliYediListForm : ListForm
    {
        public FormElliYediListForm()
        {
            InitializeComponent();
        }

        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Fenromex.FormElliYedi"; }
        }

        public override EditForm EditForm
        {
            get { return new FormElliYediEditForm(); }
        }
    }
}

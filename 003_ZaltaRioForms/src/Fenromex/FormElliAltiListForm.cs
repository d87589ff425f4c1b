/*
 * Supplies the list screen for the base list form: the entity type name to list and the edit form
 * to open.
 */
namespace ZaltaRio.Forms.Fenromex
{
	public partial class FormElliAltiListForm : CoreControls.Forms.ListForm 
	{
		public FormElliAltiListForm()
		{
			InitializeComponent();
		}
		
		public override string EntityFullName 
		{
			get
			{
				return "NordeZa.Entity.Fenromex.FormElliAlti";
			}
		}
		
		public override CoreControls.Forms.EditForm EditForm
		{
			get
			{
				// Each read returns a new edit form instance.
				return new FormElliAltiEditForm();
			}
		}
	}
}

/*
 * A list form for the entity type named in EntityFullName, showing its Donem and Yil columns, and
 * giving the base list form a new edit form each time EditForm is read.
 */
using System.Windows.Forms;
using CoreControls.Controls.Grid;
using CoreControls.Forms;
using CoreControls.Controls.Comm;
using Core.Model;
using static Core.Model.Utility;
using CoreControls.Forms.ReportViewer;
using NordeZa.Entity.Fenromex;
using static NordeZa.Entity.Bellek;

namespace ZaltaRio.Forms.Fenromex
{
	public partial class FormElliAltiVIkiListForm: ListForm
	{
		public FormElliAltiVIkiListForm()
		{
			InitializeComponent();
		}

		#region Properties
		public override string EntityFullName
		{
			 get {return "NordeZa.Entity.Fenromex.FormElliAltiVerIki";}
		}

		public override EditForm EditForm
		{
			get
			{
				// Each read creates a separate form instance, so no editing state carries over
				// between uses.
				return new FormElliAltiVIkiEditForm();
			}
		}
		#endregion
	}
}

/*
 * A list form for the entity type named in EntityFullName, showing Grubu.Adi and Adi columns; the
 * designer hides its add, change, view, copy-add, print, delete and show-all commands, and it
 * supplies no EditForm.
 */
using System.Windows.Forms;
using CoreControls.Controls.Grid;
using CoreControls.Forms;
using CoreControls.Controls.Comm;
using Core.Model;
using static Core.Model.Utility;
using NordeZa.Entity.Fenromex;
using CoreControls.Forms.ReportViewer;
using static NordeZa.Entity.Bellek;

namespace ZaltaRio.Forms.Fenromex.FormElliYedi
{
	public partial class FormElliYediCinsiListForm: ListForm
	{
		public FormElliYediCinsiListForm()
		{
			InitializeComponent();
		}

		#region Properties
		public override string EntityFullName
		{
			 get {return "NordeZa.Entity.Fenromex.FormElliYediCinsi";}
		}
		#endregion
	}
}

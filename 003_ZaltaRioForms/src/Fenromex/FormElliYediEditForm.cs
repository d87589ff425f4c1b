/*
 * An edit form for one FormElliYedi entity. The header text boxes bind to the general entity
 * source, and InitForm binds the grid to the entity's Satirlar rows. AfterInitialize wires three
 * commands: gather data, reset the rows and print a report built from the entity and its rows.
 * Before a selection in the group column, the grid gets the list of service groups as its default
 * list.
 */
using System;
using System.Windows.Forms;
using CoreControls.Controls.Grid;
using CoreControls.Forms;
using CoreControls.Controls.Comm;
using Core.Model;
using NordeZa.Entity.Fenromex;
using CoreControls.Forms.ReportViewer;
using static Core.Model.Utility;
using static NordeZa.Entity.Bellek;
using CoreControls.Controls;

namespace ZaltaRio.Forms.Fenromex
{
	public partial class FormElliYediEditForm: EditForm
	{
		public FormElliYediEditForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The cast throws InvalidCastException if the base form holds an entity of another type.
		/// </summary>
		public new NordeZa.Entity.Fenromex.FormElliYedi CurrentEntity
		{
			get { return (NordeZa.Entity.Fenromex.FormElliYedi)base.CurrentEntity; }
			set { base.CurrentEntity = value; }
		}

		#region EditForm Members

		protected override string Caption
		{
			get { return CurrentEntity.Donem; }
		}

		#endregion


        public override void InitForm()
        {
            base.InitForm();
            zEditGrid1.SetBingingList<FormElliYediItem>(CurrentEntity.Satirlar);
        }
		public override void AfterInitialize()
		{
			base.AfterInitialize();
			// The += calls stack, so running AfterInitialize twice would make each command fire
			// its handler twice.
			zCommandYazdir.Execute += new EventHandler(zCommandYazdir_Execute);
            zCommandBilgileriTopla.Execute += new EventHandler(zCommandBilgileriTopla_Execute);
            zCommandSifirla.Execute += new EventHandler(zCommandSifirla_Execute);
			
		}

        void zCommandSifirla_Execute(object sender, EventArgs e)
        {
            CurrentEntity.SatirlariSifirla();
            // The rows are changed on the entity rather than through the grid, so the grid is
            // redrawn to show the reset values.
            zEditGrid1.Refresh();
        }

        void zCommandBilgileriTopla_Execute(object sender, EventArgs e)
        {
            CurrentEntity.BilgileriTopla();
        }

		void zCommandYazdir_Execute(object sender, EventArgs e)
		{
            ZReportViewer viewer = new ZReportViewer();
            BindingSource bsSatir = new BindingSource();
            bsSatir.DataSource = CurrentEntity.Satirlar;

            BindingSource bsAna = new BindingSource();
            bsAna.DataSource = CurrentEntity;

            // The path is a plain concatenation, so RaporlamaDosyaYolu must end with a separator.
            // Each source is paired by position with the dataset name at the same index.
            viewer.SetReportParameters(
                    Parametre.RaporlamaDosyaYolu + "FormElliYedi.rdlc",
                    new BindingSource[] { bsAna, bsSatir },
                    new string[] { "NordeZa_Entity_Fenromex_FormElliYedi", "NordeZa_Entity_Fenromex_FormElliYediItem" });

            viewer.ShowDialog();
		}

		private void zEditGrid1_SelectBefore(object sender, CoreControls.Controls.BeforeSelectEvent e)
		{
			// Only the group column gets a default list; selections from other columns pass
			// through unchanged.
			if (sender.Equals(GrupAdiClm))
			{
				e.SelectParameter.DefaultList = Service.ReadCollection<ServisGrup>(false, false);
			}
		}
	}
}

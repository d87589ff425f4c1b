using System;
using Core.Model;
using System.Windows.Forms;

namespace CoreControls.Controls.Grid
{
	public class ZDataGridView : DataGridView
	{
		/// <summary>
		/// Mono's grid, told of a change of its list (a row added, a reset) that moves the list's
		/// position onto the grid's new row, takes that move for the user entering the new row and
		/// adds one more row; only the user's own entering of the new row adds one.
		/// </summary>
		protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
		{
			ZEntitySource kaynak = DataSource as ZEntitySource;
			if (kaynak != null && kaynak.ListeBildiriliyor)
				return;
			base.OnUserAddedRow(e);
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			try
			{
				base.OnPaint(e);
			}
			catch (Exception)
			{
                // A paint exception is swallowed and the control is invalidated, so the next paint
                // pass tries drawing again.
                Invalidate();
			}
		}

		bool satirEkleniyor;

		/// <summary>
		/// Mono's grid moves onto the new-row line again while it adds the first row of an empty
		/// list, and would add a second, empty row; the row being added is the one.
		/// </summary>
		protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
		{
			if (satirEkleniyor)
				return;
			satirEkleniyor = true;
			try { base.OnUserAddedRow(e); }
			finally { satirEkleniyor = false; }
		}
	}
}

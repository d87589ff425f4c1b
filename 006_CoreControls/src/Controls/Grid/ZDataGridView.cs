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
		/// adds one more row, as it does moving onto the new-row line again while it adds the first row
		/// of an empty list; only the user's own entering of the new row adds one.
		/// </summary>
		protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
		{
			ZEntitySource kaynak = DataSource as ZEntitySource;
			if (satirEkleniyor || (kaynak != null && kaynak.ListeBildiriliyor))
				return;
			satirEkleniyor = true;
			try { base.OnUserAddedRow(e); }
			finally { satirEkleniyor = false; }
		}

		bool satirEkleniyor;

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
	}
}

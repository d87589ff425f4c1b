using System;
using Core.Model;
using System.Windows.Forms;

namespace CoreControls.Controls.Grid
{
	public class ZDataGridView : DataGridView
	{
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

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
	}
}

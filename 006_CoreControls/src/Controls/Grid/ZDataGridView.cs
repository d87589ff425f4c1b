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
		/// of an empty list, and as it does moving within the new-row line that already stands for the
		/// row added there; only the user's own entering of the new row adds one.
		/// </summary>
		protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
		{
			ZEntitySource kaynak = DataSource as ZEntitySource;
			if (satirEkleniyor || (kaynak != null && (kaynak.ListeBildiriliyor || kaynak.Count > e.Row.Index)))
				return;
			satirEkleniyor = true;
			try { base.OnUserAddedRow(e); }
			finally { satirEkleniyor = false; }
		}

		bool satirEkleniyor;

		static readonly bool mono = Type.GetType("Mono.Runtime") != null;
		bool yeniSatirBitti;

		/// <summary>
		/// Mono, ending an edit in the row begun last, moves on to a new-row line and begins one more
		/// row there, and in doing so takes the row just edited out again, as it was not ended in the
		/// list: the row is ended in the list and the current cell stays in it.
		/// </summary>
		protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
		{
			base.OnCellEndEdit(e);
			ZEntitySource kaynak = DataSource as ZEntitySource;
			if (mono && kaynak != null && e.RowIndex == NewRowIndex)
			{
				kaynak.EndEdit();
				yeniSatirBitti = true;
			}
		}

		protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
		{
			bool bitti = yeniSatirBitti;
			yeniSatirBitti = false;
			if (bitti && rowIndex == NewRowIndex)
				return false;
			// Mono's grid, left from a new-row line where nothing was typed, keeps the row it added to
			// the list there (.NET's takes it back), and the grid no longer shows it: it is taken out of
			// the list, unseen by the grid, which already stands as without it.
			ZEntitySource kaynak = DataSource as ZEntitySource;
			int yeni = NewRowIndex;
			bool bos = mono && kaynak != null && rowIndex >= 0 && rowIndex < yeni && CurrentCellAddress.Y == yeni && kaynak.Count > yeni && kaynak[yeni] == kaynak.Eklenen;
			bool sonuc = base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
			if (sonuc && bos && NewRowIndex == yeni && kaynak.Count > yeni)
			{
				kaynak.RaiseListChangedEvents = false;
				kaynak.RemoveAt(yeni);
				kaynak.RaiseListChangedEvents = true;
			}
			return sonuc;
		}

		/// <summary>
		/// Mono's grid keeps the focus while a cell is edited and gives the editor its value once more
		/// after the cell has placed the caret: the editor takes the focus and places its caret again.
		/// </summary>
		public override bool BeginEdit(bool selectAll)
		{
			bool basladi = base.BeginEdit(selectAll);
			IDataGridViewEditingControl editor = EditingControl as IDataGridViewEditingControl;
			if (mono && basladi && Focused && editor != null)
			{
				EditingControl.Focus();
				editor.PrepareEditingControlForEdit(selectAll);
			}
			return basladi;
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
	}
}

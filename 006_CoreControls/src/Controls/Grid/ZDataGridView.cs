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
		/// row added there; only the user's own entering of the new row adds one. The first row of an
		/// empty list is added with the grid given its list anew (ZEntitySource.Add), which puts the
		/// current cell on the first column: it goes back to the cell entered, which takes the keys typed.
		/// </summary>
		protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
		{
			ZEntitySource kaynak = DataSource as ZEntitySource;
			if (satirEkleniyor || birakiliyor || (kaynak != null && (kaynak.ListeBildiriliyor || kaynak.Count > e.Row.Index)))
				return;
			int sutun = CurrentCellAddress.X;
			satirEkleniyor = true;
			yeniSatirDegisti = false;
			try
			{
				base.OnUserAddedRow(e);
				if (mono && sutun >= 0 && CurrentCellAddress.Y >= 0 && CurrentCellAddress.X != sutun)
					CurrentCell = Rows[CurrentCellAddress.Y].Cells[sutun];
			}
			finally { satirEkleniyor = false; }
		}

		bool satirEkleniyor;

		static readonly bool mono = Type.GetType("Mono.Runtime") != null;
		bool yeniSatirBitti, yeniSatirDegisti, birakiliyor;
		object duzenlenen;

		/// <summary>
		/// The row begun on the new-row line is changed by a value set outside an edit (the key that
		/// began it) or by an edit that ends otherwise than it began (typed, picked); Mono sets the
		/// cell's value at the end of every edit, typed or not. The values are compared as they are: an
		/// account picked into a cell read as text gave its type's name, as the blank one did, and the row
		/// with only picked values was taken back (the staff group grid of the definition forms).
		/// </summary>
		protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
		{
			base.OnCellValueChanged(e);
			if (!IsCurrentCellInEditMode || !Equals(CurrentCell.EditedFormattedValue, duzenlenen))
				yeniSatirDegisti = true;
		}

		/// <summary>
		/// A value set outside an edit on the entity of the row begun on the new-row line (by code, not
		/// through a cell) changes that row too; the source tells of its current entity's changes.
		/// </summary>
		protected override void OnDataSourceChanged(EventArgs e)
		{
			base.OnDataSourceChanged(e);
			ZEntitySource kaynak = DataSource as ZEntitySource;
			if (kaynak != null)
			{
				kaynak.AlanDegisti -= kaynak_AlanDegisti;
				kaynak.AlanDegisti += kaynak_AlanDegisti;
			}
		}

		void kaynak_AlanDegisti(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			ZEntitySource kaynak = DataSource as ZEntitySource;
			if (!IsCurrentCellInEditMode && kaynak != null && (sender == kaynak.Eklenen || (CurrentCellAddress.Y == NewRowIndex && sender == kaynak.Current)))
				yeniSatirDegisti = true;
		}

		/// <summary>
		/// Mono, ending an edit in the row begun last, moves on to a new-row line and begins one more
		/// row there, and in doing so takes the row just edited out again, as it was not ended in the
		/// list: that move is refused and the current cell stays in the row. A row with anything typed or
		/// picked is ended in the list; a row left as it was is taken back once the current cell leaves it
		/// (another row clicked, Kaydet, the focus leaving), as .NET's grid cancels it. Left as it was, that
		/// row stands above a new new-row line; typed later, it is ended in the list all the same (Mono's
		/// grid, entering the new-row line, took it out from under its current cell). Left as it was and
		/// ended by a click on another row, Mono's grid took its new-row line out from under its current
		/// cell (Index was out of range, and the form stuck).
		/// </summary>
		protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
		{
			base.OnCellEndEdit(e);
			ZEntitySource kaynak = DataSource as ZEntitySource;
			if (mono && kaynak != null && (e.RowIndex == NewRowIndex || (e.RowIndex < kaynak.Count && kaynak[e.RowIndex] == kaynak.Eklenen)))
			{
				if (yeniSatirDegisti)
					kaynak.EndEdit();
				yeniSatirBitti = e.RowIndex == NewRowIndex;
			}
		}

		/// <summary>
		/// Mono's grid, entering the new-row line, takes that line out before the source adds the new
		/// row, and moving off it meanwhile cancels its own new row: the row added then stands as a
		/// plain row, which leaving ends in the list (a blank row kept), and its CancelEdit, moving back
		/// onto the new-row line, would begin one more. A row the new-row line added and left as it was
		/// is taken back through the source (CancelNew), with the grid told, as .NET's grid cancels it;
		/// no row is begun meanwhile. Moving to another cell of that row, Mono's grid cancels its row and
		/// begins one more while it removes it, and its current cell was left on a row no longer held (two
		/// cells of the new-row line clicked in turn ended the program): the row is taken back and begun
		/// again on the cell entered. Left for another row from an edit with nothing typed, it is taken back
		/// first too (Mono ends the edit within the move, and the move ends the row in the list). A row
		/// taken back with the current cell in it (CancelEdit) leaves that cell on the new-row line: clicked
		/// again, it begins a row as entering it from another cell does; Mono began an edit there on a row
		/// the list does not hold.
		/// </summary>
		protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
		{
			ZEntitySource kaynak = DataSource as ZEntitySource;
			System.Drawing.Point adres = Adres;
			if (mono && kaynak != null && throughMouseClick && !IsCurrentCellInEditMode && rowIndex == NewRowIndex && rowIndex >= kaynak.Count
				&& rowIndex == adres.Y && columnIndex == adres.X)
				base.SetCurrentCellAddressCore(-1, -1, false, false, false);
			bool bitti = yeniSatirBitti;
			yeniSatirBitti = false;
			if (bitti && rowIndex == NewRowIndex)
				return false;
			// The new-row line right below the row begun there, its edit ended with nothing typed, is that row.
			if (!IsCurrentCellInEditMode && rowIndex == NewRowIndex && rowIndex == adres.Y + 1 && EklenenSatir(adres.Y))
				rowIndex = adres.Y;
			else if (rowIndex >= 0 && (IsCurrentCellInEditMode ? rowIndex != adres.Y && Equals(CurrentCell.EditedFormattedValue, duzenlenen)
				: rowIndex != adres.Y || (!satirEkleniyor && rowIndex == NewRowIndex && columnIndex != adres.X))
				&& EklenenGeriAlindi() && rowIndex >= Rows.Count)
				return false;
			return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
		}

		/// <summary>
		/// The current cell's address as it stands: Mono brings its CurrentCellAddress up to date only on
		/// the next move, and after a row taken back it named the row below the cell (clicked again, the
		/// new-row line's cell began an edit on a row the list does not hold).
		/// </summary>
		System.Drawing.Point Adres
		{
			get { return CurrentCell == null ? new System.Drawing.Point(-1, -1) : new System.Drawing.Point(CurrentCell.ColumnIndex, CurrentCell.RowIndex); }
		}

		/// <summary>
		/// The current row, the one the new-row line added and left as it was, is taken back through
		/// the source (CancelNew), with the grid told (its CancelEdit); no row is begun meanwhile. Taken
		/// back from an edit, the grid keeps the focus its editor had, as it does when an edit ends.
		/// </summary>
		bool EklenenGeriAlindi()
		{
			ZEntitySource kaynak = DataSource as ZEntitySource;
			if (!EklenenSatir(Adres.Y))
				return false;
			bool odakta = IsCurrentCellInEditMode && ContainsFocus;
			birakiliyor = true;
			try
			{
				CancelEdit();
				kaynak.CancelEdit();
			}
			finally { birakiliyor = false; }
			if (odakta)
				Focus();
			return true;
		}

		/// <summary>The row is the one the new-row line added, left as it was.</summary>
		bool EklenenSatir(int satir)
		{
			ZEntitySource kaynak = DataSource as ZEntitySource;
			return mono && kaynak != null && !birakiliyor && !yeniSatirDegisti && satir >= 0 && satir < kaynak.Count && kaynak[satir] == kaynak.Eklenen;
		}

		/// <summary>
		/// Mono's CancelEdit, on the row the new-row line added to an empty list, takes that row back
		/// through the source, which moves the current cell away with the list's position, and then
		/// reads that cell: the focus leaving an edit grid from its new-row line (ZEditGrid.OnValidated,
		/// the definition forms' staff grids, the accounting reports' accounts) threw. The row is taken
		/// back all the same. On a list that has rows, where that row stands as a plain row, Mono's leaves
		/// it; it is taken back as .NET's grid cancels it (the focus leaving the grid, Kaydet: the voucher
		/// lines, the bank's movements). A row of the new-row line changed outside an edit stays, as .NET's
		/// grid, validated, ends a changed row.
		/// </summary>
		public new bool CancelEdit()
		{
			if (EklenenGeriAlindi() || (mono && yeniSatirDegisti && !IsCurrentCellInEditMode && CurrentCellAddress.Y == NewRowIndex))
				return true;
			try { return base.CancelEdit(); }
			catch (NullReferenceException) when (mono && CurrentCell == null) { return true; }
		}

		/// <summary>
		/// Mono's grid keeps the focus while a cell is edited and gives the editor its value once more
		/// after the cell has placed the caret: the editor takes the focus and places its caret again.
		/// </summary>
		public override bool BeginEdit(bool selectAll)
		{
			bool basladi = base.BeginEdit(selectAll);
			if (basladi)
				duzenlenen = CurrentCell.EditedFormattedValue;
			IDataGridViewEditingControl editor = EditingControl as IDataGridViewEditingControl;
			if (mono && basladi && Focused && editor != null)
			{
				EditingControl.Focus();
				editor.PrepareEditingControlForEdit(selectAll);
			}
			return basladi;
		}

		/// <summary>
		/// The grid left with a cell's editor open (a box clicked) ends the edit, and Mono disposes the
		/// editor that had the focus (BeginEdit): the box clicked takes the focus once the click is done.
		/// </summary>
		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			// A row the new-row line began, its edit ended with nothing typed as the grid is left for a box
			// of its own (ZEditGrid's search box), is taken back as the focus leaving the edit grid does.
			if (mono && !IsCurrentCellInEditMode && CurrentCell != null && CurrentCell.RowIndex != NewRowIndex)
				EklenenGeriAlindi();
			Form form = FindForm();
			if (mono && form != null && !form.ContainsFocus)
				BeginInvoke((MethodInvoker)delegate { CoreControls.Forms.BaseForm.OdagiGeriVer(form); });
		}

		/// <summary>
		/// Mono's grid, disposed with its closed form, still follows its list, as .NET's does not: an edit
		/// form opened again on the same record binds its lines anew, and the closed form's grid, told of
		/// a row the open one took back, failed at a row it does not have. It lets go of its list first.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && mono)
			{
				birakiliyor = true;
				DataSource = null;
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Mono's grid asks the current cell whether a key begins its edit on each of the key's messages,
		/// its key-up too, with the modifiers as they stand when that message is handled: a letter let go
		/// after its Ctrl or Shift (Ctrl+S, Shift+A) read as the letter alone, began the edit and became
		/// the cell's value. As in .NET's grid, only a key's press begins an edit: the key-up of a cell
		/// not in edit only raises KeyUp (ZEditGrid's Ctrl+C, Ctrl+V), as Control's handling does.
		/// </summary>
		protected override bool ProcessKeyEventArgs(ref Message m)
		{
			if (!mono || IsCurrentCellInEditMode || (m.Msg != 0x0101 && m.Msg != 0x0105)) // WM_KEYUP, WM_SYSKEYUP
				return base.ProcessKeyEventArgs(ref m);
			KeyEventArgs e = new KeyEventArgs((Keys)m.WParam.ToInt32() | ModifierKeys);
			OnKeyUp(e);
			return e.Handled;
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

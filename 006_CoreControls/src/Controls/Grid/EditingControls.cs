using System;
using System.ComponentModel;
using System.Windows.Forms;
using CoreControls.Controls.ComboBox;

namespace CoreControls.Controls.Grid
{
    /// <summary>
    /// The part of IDataGridViewEditingControl that is the same for every editing control of the
    /// grid's cells: the grid, the row, the changed flag, and telling the grid that the cell changed.
    /// </summary>
    internal class EditingControlState
    {
        public DataGridView Grid;
        public int RowIndex;
        public bool ValueChanged;

        public void Changed()
        {
            ValueChanged = true;
            if (Grid != null)
                Grid.NotifyCurrentCellDirty(true);
        }

        /// <summary>Arrows, Home and End stay in the editor; other keys go to the grid.</summary>
        public static bool WantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.Delete:
                case Keys.Back:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }
    }

    /// <summary>Text cell editor: a ZTextBox in the grid.</summary>
    [ToolboxItem(false)]
    public class TextBoxEditingControl : ZTextBox, IDataGridViewEditingControl
    {
        readonly EditingControlState state = new EditingControlState();

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            state.Changed();
        }

        public DataGridView EditingControlDataGridView { get { return state.Grid; } set { state.Grid = value; } }
        public object EditingControlFormattedValue { get { return Text; } set { Text = value as string; } }
        public int EditingControlRowIndex { get { return state.RowIndex; } set { state.RowIndex = value; } }
        public bool EditingControlValueChanged { get { return state.ValueChanged; } set { state.ValueChanged = value; } }
        public Cursor EditingPanelCursor { get { return Cursors.IBeam; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle) { Font = dataGridViewCellStyle.Font; }
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey) { return EditingControlState.WantsInputKey(keyData, dataGridViewWantsInputKey); }
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) { return Text; }
        public void PrepareEditingControlForEdit(bool selectAll) { SetEndCurSel(); }
    }

    /// <summary>Number cell editor: a ZNumericTextBox in the grid.</summary>
    [ToolboxItem(false)]
    public class NumericBoxEditingControl : ZNumericTextBox, IDataGridViewEditingControl
    {
        readonly EditingControlState state = new EditingControlState();

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            state.Changed();
        }

        public DataGridView EditingControlDataGridView { get { return state.Grid; } set { state.Grid = value; } }
        public object EditingControlFormattedValue { get { return Text; } set { Text = Convert.ToString(value); } }
        public int EditingControlRowIndex { get { return state.RowIndex; } set { state.RowIndex = value; } }
        public bool EditingControlValueChanged { get { return state.ValueChanged; } set { state.ValueChanged = value; } }
        public Cursor EditingPanelCursor { get { return Cursors.IBeam; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle) { Font = dataGridViewCellStyle.Font; }
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey) { return EditingControlState.WantsInputKey(keyData, dataGridViewWantsInputKey); }
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) { return Text; }
        public void PrepareEditingControlForEdit(bool selectAll) { SetSelectedCursor(); }
    }

    /// <summary>Amount cell editor: a ZCurrencyTextBox in the grid.</summary>
    [ToolboxItem(false)]
    public class CurrencyBoxEditingControl : ZCurrencyTextBox, IDataGridViewEditingControl
    {
        readonly EditingControlState state = new EditingControlState();

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            state.Changed();
        }

        public DataGridView EditingControlDataGridView { get { return state.Grid; } set { state.Grid = value; } }
        public object EditingControlFormattedValue { get { return Text; } set { Text = Convert.ToString(value); } }
        public int EditingControlRowIndex { get { return state.RowIndex; } set { state.RowIndex = value; } }
        public bool EditingControlValueChanged { get { return state.ValueChanged; } set { state.ValueChanged = value; } }
        public Cursor EditingPanelCursor { get { return Cursors.IBeam; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle) { Font = dataGridViewCellStyle.Font; }
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey) { return EditingControlState.WantsInputKey(keyData, dataGridViewWantsInputKey); }
        // Without its group separators: Mono's cell parses the text with the decimal converter,
        // which refuses them ("1.200,00"); the bare number parses the same on .NET.
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) { return Text.Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator, ""); }
        public void PrepareEditingControlForEdit(bool selectAll) { SetSelectedCursor(); }
    }

    /// <summary>Date cell editor: a ZDateTimeBox in the grid; the cell gets the DateTime.</summary>
    [ToolboxItem(false)]
    public class DateTimeEditingControl : ZDateTimeBox, IDataGridViewEditingControl
    {
        readonly EditingControlState state = new EditingControlState();

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            state.Changed();
        }

        public DataGridView EditingControlDataGridView { get { return state.Grid; } set { state.Grid = value; } }
        public object EditingControlFormattedValue { get { return Value; } set { Value = Convert.ToDateTime(value); } }
        public int EditingControlRowIndex { get { return state.RowIndex; } set { state.RowIndex = value; } }
        public bool EditingControlValueChanged { get { return state.ValueChanged; } set { state.ValueChanged = value; } }
        public Cursor EditingPanelCursor { get { return Cursors.IBeam; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle) { Font = dataGridViewCellStyle.Font; }
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey) { return EditingControlState.WantsInputKey(keyData, dataGridViewWantsInputKey); }
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) { return Value; }
        // The date shown is selected, so a date typed replaces it, as one begun by the first key does
        // (OnKeyPress): the box's mask is full and refused every key typed into it.
        public void PrepareEditingControlForEdit(bool selectAll) { if (selectAll) ((MaskedTextBox)MainControl).SelectAll(); }

        /// <summary>
        /// The key that begins the edit is handed on by the grid to this box, not to its text box:
        /// it is typed there, as the keys after it are.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            Text = e.KeyChar.ToString();
            ((MaskedTextBox)MainControl).Select(1, 0);
        }

        /// <summary>
        /// Tab goes on to the grid, which moves to the next cell and ends the edit, as from the other
        /// cells' editors; the date box's own calendar button took it, and the date typed stayed in the
        /// editor, with Kaydet disabled until the cell was left.
        /// </summary>
        protected override bool ProcessTabKey(bool forward)
        {
            return false;
        }
    }

    /// <summary>Entity cell editor: a ZSelectedTextBox in the grid; the cell gets the picked entity.</summary>
    [ToolboxItem(false)]
    public class SelectTextEditingControl : ZSelectedTextBox, IDataGridViewEditingControl
    {
        readonly EditingControlState state = new EditingControlState();

        public SelectTextEditingControl()
        {
            PropertyChanged += delegate { state.Changed(); };
        }

        public DataGridView EditingControlDataGridView { get { return state.Grid; } set { state.Grid = value; } }
        // Mono's grid hands the editor its own value back after the cell has set it up; setting it
        // again would clear the key that began the edit.
        public object EditingControlFormattedValue { get { return SelectedValue; } set { if (value != SelectedValue) SelectedValue = value as Core.Model.BaseEntity; } }
        public int EditingControlRowIndex { get { return state.RowIndex; } set { state.RowIndex = value; } }
        public bool EditingControlValueChanged { get { return state.ValueChanged; } set { state.ValueChanged = value; } }
        public Cursor EditingPanelCursor { get { return Cursors.IBeam; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle) { Font = dataGridViewCellStyle.Font; }
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey) { return EditingControlState.WantsInputKey(keyData, dataGridViewWantsInputKey); }
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) { return SelectedValue; }
        public void PrepareEditingControlForEdit(bool selectAll) { SetEndCurSel(); }
    }

    /// <summary>Enum cell editor: a ZEnumComboBox in the grid; the cell gets the enum value.</summary>
    [ToolboxItem(false)]
    public class EnumComboboxEditingControl : ZEnumComboBox, IDataGridViewEditingControl
    {
        readonly EditingControlState state = new EditingControlState();

        public EnumComboboxEditingControl()
        {
            SelectedChange += delegate { state.Changed(); };
        }

        public DataGridView EditingControlDataGridView { get { return state.Grid; } set { state.Grid = value; } }
        public object EditingControlFormattedValue { get { return SelectedValue; } set { SelectedValue = value; } }
        public int EditingControlRowIndex { get { return state.RowIndex; } set { state.RowIndex = value; } }
        public bool EditingControlValueChanged { get { return state.ValueChanged; } set { state.ValueChanged = value; } }
        public Cursor EditingPanelCursor { get { return Cursors.Default; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle) { Font = dataGridViewCellStyle.Font; }
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            Keys key = keyData & Keys.KeyCode;
            return key == Keys.Up || key == Keys.Down || EditingControlState.WantsInputKey(keyData, dataGridViewWantsInputKey);
        }
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) { return SelectedValue; }
        public void PrepareEditingControlForEdit(bool selectAll) { }
    }
}

using System;
using System.Windows.Forms;
using static CoreControls.Tools;

namespace CoreControls.Controls.Grid
{
    /// <summary>
    /// Text box cell holding decimal values, edited through NumericBoxEditingControl and shown
    /// right-aligned.
    /// </summary>
    class NumericBoxCell:DataGridViewTextBoxCell
    {
        ZNumericBoxColumn clm;
        decimal? pendingDigit;
        public NumericBoxCell():base()
        {
            
        }

        /// <summary>
        /// The editing control is fetched before base initialization runs. An empty Value is shown
        /// as "0", and SetSelectedCursor then places the caret.
        /// </summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            NumericBoxEditingControl editingControl = DataGridView.EditingControl as NumericBoxEditingControl;
            try
            {
                // Mono's text box cell puts a text box of its own in place of the editing control of this cell's EditType.
                if (Type.GetType("Mono.Runtime") == null)
                    base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                if (pendingDigit != null)
                {
                    editingControl.Text = pendingDigit.Value.ToString();
                    pendingDigit = null;
                }
                else if (this.Value != null)
                {
                    editingControl.Text = this.Value.ToString();
                }
                else
                {
                    editingControl.Text = "0";
                }
                editingControl.SetSelectedCursor();
            }
            catch
            {
            }
        }
        /// <summary>
        /// When a digit key starts editing, that digit is kept as the editing control's starting text. Its
        /// text is looked up in Tool.harfler by the numeric key code. Mono's grid asks again on the key's
        /// later messages, with the edit already open: a digit is kept only while the cell is not in edit
        /// and can be edited, or a later edit begun by the mouse would start at that stale digit.
        /// </summary>
        public override bool KeyEntersEditMode(KeyEventArgs e)
        {
            pendingDigit = null;
            if (!IsInEditMode && !ReadOnly && ((e.KeyData >= Keys.D0 && e.KeyData <= Keys.D9)
                || (e.KeyData >= Keys.NumPad0 && e.KeyData <= Keys.NumPad9)))
            {
                string c=Tools.Tool.harfler[Convert.ToInt32(e.KeyData)];
                pendingDigit = decimal.Parse(c.ToString());
            }
            return base.KeyEntersEditMode(e);

        }
        /// <summary>
        /// The bound property gets the value in its own type, as .NET's grid converts it there; Mono's
        /// hands the decimal over as it is, which a whole-number property refused (a digit typed into
        /// Form 57's count ended the program).
        /// </summary>
        protected override bool SetValue(int rowIndex, object value)
        {
            object kayit = DataGridView != null && rowIndex >= 0 ? DataGridView.Rows[rowIndex].DataBoundItem : null;
            System.ComponentModel.PropertyDescriptor alan = kayit == null ? null : System.ComponentModel.TypeDescriptor.GetProperties(kayit)[OwningColumn.DataPropertyName];
            if (alan != null && value is IConvertible && !alan.PropertyType.IsInstanceOfType(value))
                value = Convert.ChangeType(value, Nullable.GetUnderlyingType(alan.PropertyType) ?? alan.PropertyType);
            return base.SetValue(rowIndex, value);
        }
        /// <summary>
        /// Every value is converted to decimal before base formatting, so a null value shows as 0.
        /// The style is forced to right alignment on each call.
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            try
            {
                value = value == DBNull.Value ? 0m : System.Convert.ToDecimal(value);
                cellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }
        public override Type EditType
        {
            get
            {
                return typeof(NumericBoxEditingControl);
            }
        }
        public override Type ValueType
        {
            get
            {
                return typeof(decimal);
            }
        }
        /// <summary>
        /// New rows display 0 before any input.
        /// </summary>
        public override object DefaultNewRowValue
        {
            get
            {
                return 0;
            }
        }
    }
}

using System;
using System.Windows.Forms;
using Core.Model;

namespace CoreControls.Controls.Grid
{
    public class DateTimeBoxCell : DataGridViewTextBoxCell
    {
        public DateTimeBoxCell()
            : base()
        {
        }
        protected override bool SetValue(int rowIndex, object value)
        {
            
            return base.SetValue(rowIndex, value);
        }
        public override void InitializeEditingControl(
            int rowIndex, object initialFormattedValue,
            DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Mono's text box cell puts a text box of its own in place of the editing control of this cell's EditType.
            if (Type.GetType("Mono.Runtime") == null)
                base.InitializeEditingControl(rowIndex, initialFormattedValue,
                    dataGridViewCellStyle);
            // The owning column must be a ZDateTimeColumn. EditType makes the editing control a
            // DateTimeEditingControl. Without either, the next lines throw a
            // NullReferenceException.
            DateTimeEditingControl ctl =
                this.DataGridView.EditingControl as DateTimeEditingControl;
            ZDateTimeColumn col = this.OwningColumn as ZDateTimeColumn;
            ctl.TarihFormati = col.TarihFormati;
            ctl.FieldName = col.DataPropertyName;

            // A null cell value converts to DateTime.MinValue. A string value is parsed in the
            // current culture.
            ctl.Value = Convert.ToDateTime(this.Value);
            // Mono's cell gives its DefaultNewRowValue (null) for every cell of the new-row line, also for
            // the row begun there, whose entity holds its date: the editor takes it from the entity, as
            // TextBoxCell's does (the editor opened blank and, left, emptied the row's date).
            if (Type.GetType("Mono.Runtime") != null && rowIndex == DataGridView.NewRowIndex && DataGridView.Rows[rowIndex].DataBoundItem != null)
                ctl.Value = Convert.ToDateTime(Service.GetPropertyValue(DataGridView.Rows[rowIndex].DataBoundItem, OwningColumn.DataPropertyName));
        }
        public override Type EditType
        {
            get
            {
                return typeof(DateTimeEditingControl);
            }
        }

        public override Type ValueType
        {
            get
            {
                // The value type is string, and ParseFormattedValue hands back the edited text
                // unconverted. So the cell stores exactly what was typed.
                return (typeof(String));
            }
        }

        public override object DefaultNewRowValue
        {
            get
            {
                // New rows start with a null value instead of a date.
                return null;
            }
        }

        public override object ParseFormattedValue(
            object formattedValue, DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter formattedValueTypeConverter,
            System.ComponentModel.TypeConverter valueTypeConverter)
        {
            return formattedValue;
        }

        /// <summary>
        /// Any Ctrl, Alt or Shift combination never starts editing, as on TextBoxCell: Mono's text box
        /// cell takes such a key for the key alone, and the date's editor it opened was left empty
        /// (Ctrl+C or Shift+A on a movement's Tarih emptied its date).
        /// </summary>
        public override bool KeyEntersEditMode(KeyEventArgs e)
        {
            return !e.Control && !e.Alt && !e.Shift && base.KeyEntersEditMode(e);
        }
    }
}

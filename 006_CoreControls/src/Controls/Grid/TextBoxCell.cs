using System;
using System.Windows.Forms;
using System.ComponentModel;
using static CoreControls.Tools;
using CoreControls.Controls.Grid;
using Core.Model;

namespace CoreControls.Controls.Grid
{
    public class TextBoxCell : DataGridViewTextBoxCell
    {
        public TextBoxCell() : base()
        {
        }

        /// <summary>
        /// The bound property gets the value in its own type, as .NET's grid converts it there; a value
        /// that doesn't convert (a letter on a number or date column) is .NET's data error, which ZGrid
        /// drops, and the row keeps its value. Mono's hands the key's text over as it is, which a number
        /// or date property refused (a key on a list's Yıl, ID or Başlama Tarihi ended the program).
        /// </summary>
        protected override bool SetValue(int rowIndex, object value)
        {
            object kayit = DataGridView != null && rowIndex >= 0 ? DataGridView.Rows[rowIndex].DataBoundItem : null;
            PropertyDescriptor alan = kayit == null ? null : TypeDescriptor.GetProperties(kayit)[OwningColumn.DataPropertyName];
            if (alan != null && value != null && !alan.PropertyType.IsInstanceOfType(value))
                try { value = alan.Converter.ConvertFrom(value); }
                catch { return false; }
            return base.SetValue(rowIndex, value);
        }

       

        /// <summary>
        /// This assumes the grid's editing control is a TextBoxEditingControl, the owning column is
        /// a ZTextBoxColumn and the DataSource is a ZEntitySource. With any other setup, one of the
        /// lookups is null and the next access throws.
        /// </summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            
            try
            {
                // Mono's text box cell puts a text box of its own in place of the editing control of this cell's EditType.
                if (Type.GetType("Mono.Runtime") == null)
                    base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                TextBoxEditingControl edit = this.DataGridView.EditingControl as TextBoxEditingControl;
                ZTextBoxColumn col = this.OwningColumn as ZTextBoxColumn;

                edit.FieldName = col.DataPropertyName;

                ZEntitySource entities = this.DataGridView.DataSource as ZEntitySource;
                object entity = entities[rowIndex];

                // The editor text is read from the entity's bound property, not from
                // initialFormattedValue. A property that is not a string leaves the text null.
                edit.Text = Service.GetPropertyValue(entity, col.DataPropertyName) as string;
                // This runs after Text is assigned so the caret lands after the loaded text.
                edit.SetEndCurSel();                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override Type EditType
        {
            get
            {
                return typeof (TextBoxEditingControl);
            }
        }

        public override Type ValueType
        {
            get
            {
                return typeof(string);
            }
        }

        /// <summary>
        /// New rows start with null rather than the base default value.
        /// </summary>
        public override object DefaultNewRowValue
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The formatted value is returned as the cell value without conversion, which matches
        /// ValueType being string.
        /// </summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            return formattedValue;
        }


        public override bool KeyEntersEditMode(KeyEventArgs e)
        {
            bool res = base.KeyEntersEditMode(e);

            // Any Ctrl, Alt or Shift combination never starts editing.
            if (e.Control || e.Alt || e.Shift)
                res = false;


            if (res && !this.ReadOnly)
            {
                KeysConverter convert = new KeysConverter();
                
                // The key that opened the editor becomes the cell value. Tool.harfler maps key
                // codes to local letters first. Any other key uses the KeysConverter name, for
                // example Keys.A gives "A".
                if (Tools.Tool.harfler.ContainsKey((int)e.KeyCode))
                    Value = Tools.Tool.harfler[(int)e.KeyCode];
                else
                    Value = convert.ConvertToString(e.KeyCode);
            }

            return res;
        }
    }

}

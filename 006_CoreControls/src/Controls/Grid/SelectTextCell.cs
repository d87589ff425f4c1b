/*
 * Displays an entity stored in a grid cell as the text of one of its properties, and edits it
 * through a SelectTextEditingControl set up from the owning ZSelectTextColumn. When a key starts
 * an edit, KeyEntersEditMode saves that key's text in tempValue. InitializeEditingControl then
 * copies the column's settings and the cell's entity into the editing control, puts the saved text
 * in the control once and clears it. GetFormattedValue builds the shown text from the column's
 * DisplayField, and ParseFormattedValue stores the edited value back without converting it.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;
using Core.Model;
using System.Windows.Forms.Design;

namespace CoreControls.Controls.Grid
{
    public class SelectTextCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// Owning column, cached on the first formatting call and not read again from OwningColumn
        /// after that.
        /// </summary>
        ZSelectTextColumn clm;
        /// <summary>
        /// Text of the key that began an edit; it is set only by KeyEntersEditMode and cleared by
        /// InitializeEditingControl after use.
        /// </summary>
        string tempValue;
        public SelectTextCell()
        {
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
        
            BaseEntity be = null;
            try
            {
                be = GetValue(rowIndex) as BaseEntity;
                if (clm == null)
                {
                    clm = OwningColumn as ZSelectTextColumn;
                }
                
                // For an entity whose DisplayField is "Name", the text shown is that entity's Name
                // value. A null entity, an entity with IsNull set, or a null or whitespace-only
                // DisplayField all show as empty text.
                if (be != null && !be.IsNull && clm.DisplayField != null && clm.DisplayField.Trim() != "")
				{
					value = Service.GetPropertyValue(be, clm.DisplayField);
				}
                else
                {
                    value = "";
                }
				
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            // The base formatting receives the property value or "", not the entity, and applies
            // the cell style and converters to it.
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Mono's text box cell puts a text box of its own in place of the editing control of this cell's EditType.
            if (Type.GetType("Mono.Runtime") == null)
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            SelectTextEditingControl ctl = DataGridView.EditingControl as SelectTextEditingControl;

            ZSelectTextColumn clm = OwningColumn as ZSelectTextColumn;
            ctl.FieldName = clm.DataPropertyName;
            ctl.DisplayField = clm.DisplayField;
            ctl.EditFormName = clm.EditFormName;
            ctl.SelectedListForm = clm.SelectedListForm;
            ctl.SelectParameter = clm.SelectParameter;
            ctl.GetValuePropertyName = clm.GetValuePropertyName;
            ctl.SearchProperty = clm.SearchProperty;
            // Null when the cell's value is not a BaseEntity, as on a new row.
            ctl.SelectedValue = this.Value as BaseEntity;
            // The typed key becomes the control's starting text. Clearing it means a later edit
            // started another way does not pick up the old key.
            if (!string.IsNullOrEmpty(tempValue))
            {
                ctl.Text = tempValue;
                tempValue = "";
            }
            ctl.SetEndCurSel();
            ctl.Focus();
        }

        public override Type EditType
        {
            get
            {
                return typeof(SelectTextEditingControl);
            }
        }

        public override Type ValueType
        {
            get
            {
                return typeof(Entity);
            }
        }
        /// <summary>
        /// New rows start with no entity, so GetFormattedValue shows them as empty.
        /// </summary>
        public override object DefaultNewRowValue
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Nothing is converted back to an entity here, so the cell stores whatever object the grid
        /// passes in as the formatted value.
        /// </summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            return formattedValue;
        }


        public override bool KeyEntersEditMode(KeyEventArgs e)
        {
            // Only when the base accepts the key as starting an edit is its text remembered for
            // InitializeEditingControl; Mono's grid also asks about the key's character and key-up
            // once the edit has begun, which would leave the key for the cell's next edit.
            bool isHarf = base.KeyEntersEditMode(e);
            if (isHarf && !DataGridView.IsCurrentCellInEditMode)
            {
                System.Windows.Forms.KeysConverter kc = new System.Windows.Forms.KeysConverter(); 
                // A key found in Tools.Tool.harfler uses its mapped string; any other key uses the
                // name KeysConverter gives it.
                if (Tools.Tool.harfler.ContainsKey((int)e.KeyCode))
                {
                    tempValue = Tools.Tool.harfler[(int)e.KeyCode];
                }
                else
                    tempValue = kc.ConvertToString(e.KeyCode); 
            }
            return isHarf;
        }
    }
}

/*
 * Provides a DataGridView column whose cells are edited through an EnumComboboxEditingControl. The
 * column holds the enum name, an Editable switch that can pin the column read-only, and plain
 * slots for a search control, a subtotal control and searched text. When editing starts, the cell
 * copies the column's data property name and enum name into the editing control, calls EndInit,
 * and then preselects the cell's current value. The value committed by the editor is stored
 * without any conversion.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace CoreControls.Controls.Grid
{
    public class ZEnumComboBoxColumn : DataGridViewColumn,
                                       IBaseColumn
    {
        private string enumName;
        private bool editable=true;
        private Control searchControl;
        private Control subTotalControl;
        private string searchedText;
        /// <summary>
        /// Passes an EnumComboboxCell as the cell template, so each cell the grid creates for this
        /// column is of that type.
        /// </summary>
        public ZEnumComboBoxColumn()
            : base(new EnumComboboxCell())
        {
        }
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // Null is accepted. Any other template must have a type that EnumComboboxCell is
                // assignable to, otherwise InvalidCastException is thrown and the current template
                // stays in place.
                if (value != null && !value.GetType().IsAssignableFrom(typeof(EnumComboboxCell)))
                {
                    throw new InvalidCastException("Must be a EnumComboBoxCell");
                }

                base.CellTemplate = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)
        , Category("Contoso")]
        public string EnumName
        {
            get { return enumName; }
            set { enumName = value; }
        }

        [Category("Contoso"), DefaultValue(true),Browsable(true)]
        public bool Editable
        {
            get { return editable; }
            set
            {
                // Editable also sets the base ReadOnly flag, so Editable = false makes the column
                // read-only at once.
                editable = value;
                base.ReadOnly = !value;
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }

            set
            {
                // Setting ReadOnly to true always applies. Setting it to false clears the flag
                // only while Editable is true; for example, with Editable false, ReadOnly = false
                // still leaves base.ReadOnly true.
                if (value)
                {
                    base.ReadOnly = value;
                    return;
                }
                base.ReadOnly = !editable;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Control SearchControl
        {
            get { return searchControl; }
            set { searchControl = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Control SubTotalControl
        {
            get { return subTotalControl; }
            set { subTotalControl = value; }
        }

        public int Index
        {
            get
            {
                // Returns the DataGridViewColumn's own position in the grid's column collection.
                return base.Index;
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SearchedText
        {
            get { return searchedText; }
            set { searchedText = value; }
        }
    }

    class EnumComboboxCell : DataGridViewTextBoxCell
    {
        public EnumComboboxCell()
            : base()
        {
        }

        public override void InitializeEditingControl(int rowIndex,
           object initialFormattedValue,
           DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The grid builds the editing control from EditType. If that control is of another
            // type, ctrl is null and the assignments below throw.
            EnumComboboxEditingControl ctrl = DataGridView.EditingControl as EnumComboboxEditingControl;
            try
            {
                // Mono's text box cell puts a text box of its own in place of the editing control of this cell's EditType.
                if (Type.GetType("Mono.Runtime") == null)
                    base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                // FieldName and EnumName are assigned before EndInit, and SelectedValue only after
                // it.
                ctrl.FieldName = OwningColumn.DataPropertyName;
                // The owning column must be a ZEnumComboBoxColumn; otherwise the cast yields null
                // and reading EnumName throws NullReferenceException.
                ctrl.EnumName = (OwningColumn as ZEnumComboBoxColumn).EnumName;
                ctrl.EndInit();
                ctrl.SelectedValue = this.Value;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
        // The formatted value is returned as is, so whatever the editor commits becomes the cell
        // value with no type conversion.
        return formattedValue;
        }

        public override Type EditType
        {
            get
            {
                // Return the type of the editing control that this cell uses.
                return typeof(EnumComboboxEditingControl);
            }
        }

        public override Type ValueType
        {
            get
            {
                // Return the type of the value that will be stored
                // in this cell.
                return typeof(Enum);
            }
        }

        public override object DefaultNewRowValue
        {
            get
            {
                // New rows start with an empty string, which is not an Enum even though ValueType
                // reports Enum.
                return "";
            }
        }
    }
   
}

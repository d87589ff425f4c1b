/*
 * Defines a grid column whose cells hold decimal amounts, display them with number formatting and
 * edit them in a CurrencyBoxEditingControl. The column keeps the per-column settings: Scale,
 * read-only state and the search and subtotal controls. The cell reads Scale through its owning
 * column when editing starts. A digit key that opens the editor first stores that digit as the
 * cell value, so the editor starts from the typed digit. The Editable flag and the ReadOnly
 * override work together, so a column marked not editable stays read-only whatever ReadOnly is set
 * to.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using static CoreControls.Tools;

namespace CoreControls.Controls.Grid
{
    public class ZCurrencyBoxColumn : DataGridViewColumn, IBaseColumn
    {
        string searchedText;
        int scale;
        private Control searchControl;
        private Control subTotalControl;
        private bool editable = true;
       


        /// <summary>
        /// Every new cell of this column is cloned from a CurrencyBoxCell template, so cells get
        /// the decimal value type and the currency editor.
        /// </summary>
        public ZCurrencyBoxColumn()
			: base(new CurrencyBoxCell())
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
                // A null template is passed through. Otherwise the template is accepted only when
                // its runtime type is assignable from CurrencyBoxCell, and any other type throws
                // before the base template is replaced.
                if (value != null && !value.GetType().IsAssignableFrom(typeof(CurrencyBoxCell)))
                {
                    throw new InvalidCastException("Must be a CalendarCell");
                }
                base.CellTemplate = value;
            }
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]    
        public string SearchedText
        {
            get { return searchedText; }
            set { searchedText = value; }
        }

        [Category("Proce Parasal Kısım")]
        public int Scale
        {
            get { return scale; }
            set { scale = value; }
        }


        [DefaultValue(true)]
        [Category("Proce")]
        [Browsable(true)]
        public bool Editable
        {
            get { return editable; }
            set 
            { 
                // The flag is stored before ReadOnly is set, because the ReadOnly setter reads it
                // when given false.
                editable = value;
                this.ReadOnly = !value;
            }
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public override DataGridViewCellStyle DefaultCellStyle            
        {
            get { return base.DefaultCellStyle; }
            set { base.DefaultCellStyle = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public override bool ReadOnly
        {
            get{
                return base.ReadOnly;
            } 
            set
            {
                // Setting true always applies. Setting false applies only when Editable is true:
                // with Editable false, ReadOnly = false leaves the column read-only.
                if (value == true)
                    base.ReadOnly = value;
                else
                    base.ReadOnly = !editable;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]    
        public Control SearchControl
        {
            get { return searchControl; }
            set { searchControl = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]    
        public Control SubTotalControl
        {
            get { return subTotalControl; }
            set { subTotalControl = value; }
        }


        public int Index
        {
            get { return base.Index; }
        }
    }

    class CurrencyBoxCell : DataGridViewTextBoxCell
    {

        ZCurrencyBoxColumn clm;

        public CurrencyBoxCell()
        {
	       
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {

            // The grid has already created the editing control from EditType. If the cast fails,
            // cbe is null and the NullReferenceException that follows is swallowed by the empty
            // catch below.
            CurrencyBoxEditingControl cbe = this.DataGridView.EditingControl as CurrencyBoxEditingControl;
            try
            {
                // Mono's text box cell puts a text box of its own in place of the editing control of this cell's EditType.
                if (Type.GetType("Mono.Runtime") == null)
                    base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

                
                // Precision is fixed at 20 digits. The scale for both focus states comes from the
                // owning column, so a cell outside a ZCurrencyBoxColumn throws here and leaves the
                // editor half set up.
                cbe.NumericPrecision = 20;
                cbe.NumericScaleOnLostFocus = (this.OwningColumn as ZCurrencyBoxColumn).Scale;
                cbe.NumericScaleOnFocus = cbe.NumericScaleOnLostFocus;
     
                // A null cell value starts the editor at "0" rather than empty text.
                if (this.Value != null)
                    cbe.Text = this.Value.ToString();
                else
                    cbe.Text = "0";
                // Mono's cell gives its DefaultNewRowValue (0) for every cell of the new-row line, also for
                // the row begun there, whose entity holds the digit that began the edit (KeyEntersEditMode):
                // the editor takes it from the entity, as TextBoxCell's does (1200 typed first became 200).
                if (Type.GetType("Mono.Runtime") != null && rowIndex == DataGridView.NewRowIndex && DataGridView.Rows[rowIndex].DataBoundItem != null)
                    cbe.Text = Convert.ToString(Core.Model.Service.GetPropertyValue(DataGridView.Rows[rowIndex].DataBoundItem, OwningColumn.DataPropertyName));

                // Runs after the text is set, so the cursor is placed within the final text.
                cbe.SetSelectedCursor();
                
            }
            catch { 
            }

        }

        public override bool KeyEntersEditMode(KeyEventArgs e)
        {
            bool entersEditMode = base.KeyEntersEditMode(e);
            // Only digit keys on the top row or the number pad, on a cell that is not read-only
            // and only when the base cell agrees to enter edit mode, overwrite the value.
            if(entersEditMode && !this.ReadOnly && ((e.KeyData >= Keys.D0 && e.KeyData <= Keys.D9) || (e.KeyData >= Keys.NumPad0 && e.KeyData <= Keys.NumPad9)))
            {
                // The key code indexes Tool.harfler to get the digit's text, which decimal.Parse
                // then turns into the cell value the editor will show.
                string sayi = Tools.Tool.harfler[(int)e.KeyData];
                

                this.Value = decimal.Parse(sayi);
            }
            return entersEditMode;
            
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            try
            {
                // Any value is turned into a decimal and given the culture's "N" number format, so
                // in en-US 1234.5 shows as "1,234.50". A null value converts to 0 and a value that
                // cannot convert is rethrown.
                value = Convert.ToDecimal(value).ToString("N");
                // The right alignment is set on the style passed by reference, so it overrides the
                // column's alignment for every formatted cell.
                cellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            }
            catch(Exception ex)
            {
                throw ex;
            }

            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override Type EditType
        {
            get { return typeof(CurrencyBoxEditingControl); }
        }

        public override Type ValueType
        {
            get { return typeof(decimal); }
        }

        public override object DefaultNewRowValue
        {
            // New-row cells start at 0, which is a boxed int even though ValueType is decimal.
            get { return 0; }
        }
    }
    
}

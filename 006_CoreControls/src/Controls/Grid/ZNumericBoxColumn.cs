/*
 * Grid column whose cells are NumericBoxCell instances, cloned from the template passed to the
 * base constructor. Editable stores a designer-facing flag and drives the base ReadOnly. The
 * ReadOnly override lets true through but replaces false with the Editable setting, so a column
 * marked not editable cannot be made writable through ReadOnly. SearchedText, SearchControl and
 * SubTotalControl only hold values for other code and are hidden from the designer.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace CoreControls.Controls.Grid
{
    public class ZNumericBoxColumn : DataGridViewColumn, IBaseColumn
    {
        private string searchedText;
        private Control searchControl;
        private Control subTotalControl;
        private bool editable=true;


        /// <summary>
        /// Every new row's cell is cloned from this NumericBoxCell template.
        /// </summary>
        public ZNumericBoxColumn()
            : base(new NumericBoxCell())
        {

        }
        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                // A null template goes straight to the base. A non-null one is checked by type
                // before it is stored.
                if (value != null &&
                    !value.GetType().IsAssignableFrom(typeof(NumericBoxCell)))
                {
                    throw new InvalidCastException("Must be a CalendarCell");
                }
                base.CellTemplate = value;
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SearchedText
        {
            get
            {
                return searchedText;
            }
            set
            {
                this.searchedText = value;
            }
        }
       [Category("Norvik"), Browsable(true), DefaultValue(true)]
       public bool Editable
       {
           set
           {
               editable = value;
               // Keeping the base flag in step makes the grid's own read-only handling follow
               // Editable.
               base.ReadOnly = !value;
           }
           get
           {
               return editable;
           }
       }
       [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
       [Browsable(false)]
       public override DataGridViewCellStyle DefaultCellStyle
       {
           get
           {
               return base.DefaultCellStyle;
           }
           set
           {
               base.DefaultCellStyle = value;
           }
       }
       [Browsable(false)]
       [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
       public override bool ReadOnly
       {
           get
           {
               return base.ReadOnly;
           }
           set
           {
               // Example: with Editable false, setting ReadOnly to false still leaves base
               // ReadOnly true. Setting it to true always takes effect.
               if (value == true)
               {
                   base.ReadOnly = value;
                   return;
               }
               base.ReadOnly = !editable;
           }
       }
       [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
       [Browsable(false)]
       public Control SearchControl
       {
           set
           {
               searchControl = value;
           }
           get
           {
               return searchControl;
           }
       }
       [Browsable(false)]
       [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
       public Control SubTotalControl
       {
           set
           {
               subTotalControl = value;
           }
           get
           {
               return subTotalControl;
           }
       }
       /// <summary>
       /// Returns the base column's position in the grid's column collection.
       /// </summary>
       public int Index
       {
           get
           {
               return base.Index;
           }
       }
    }
}

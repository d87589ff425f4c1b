/*
 * A grid column that uses TextBoxCell as its cell template and keeps an Editable flag that limits
 * ReadOnly: an Editable column can be made read-only, but clearing ReadOnly on a non-Editable
 * column leaves it read-only. It also holds the search text and the search and subtotal controls
 * that other code attaches to the column.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CoreControls.Controls.Grid
{
    public class ZTextBoxColumn : DataGridViewColumn, IBaseColumn
    {
        private bool editable = true;
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public String SearchedText
        {
            set
            {
                searchedText = value;
            }
            get
            {
                return searchedText;
            }
        }

        private string searchedText;


        /// <summary>
        /// The TextBoxCell passed here becomes the template that every new cell in this column is
        /// cloned from.
        /// </summary>
        public ZTextBoxColumn() : base(new TextBoxCell())
        {
        }

        public override DataGridViewCell CellTemplate
        {
            set
            {
                //Make sure that the cell template is a TextBoxCell
                if (value != null &&
					!value.GetType().IsAssignableFrom(typeof(TextBoxCell)))
                {
                    throw new InvalidCastException("Must be a TextBoxCell");
                }
                base.CellTemplate = value;
            }
            get
            {
                return base.CellTemplate;
            }
        }


        [DefaultValue(true), Browsable(true), Category("Proce")]
        public bool Editable
        {
            set
            {
                // Editable drives the base read-only state directly, so Editable false makes the
                // column read-only at once.
                editable = value;
                base.ReadOnly = !value;
            }
            get
            {
                return editable;
            }
        }

        [Browsable(false), DefaultValue(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            set
            {
                // Only setting true is taken as given; false falls back to the Editable flag. For
                // example, with Editable false, ReadOnly = false still stores base.ReadOnly =
                // true.
                if (value)
                    base.ReadOnly = value;
                else
                    base.ReadOnly = !editable;
            }            
        }
        #region IBaseColumn Members
        private Control searchControl;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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

        private Control subTotalControl;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public Control SubTotalControl
		{
			set
			{
				subTotalControl=value;
			}
			get
			{
				return subTotalControl;
			}
		}
		#endregion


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

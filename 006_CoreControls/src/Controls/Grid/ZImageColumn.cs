/*
 * Image column with the same Editable/ReadOnly pairing and stored search and subtotal members as
 * the date column. Its Displayed reports true whether or not the column is on screen.
 */
using System;
using System.Windows.Forms;
using Core.Model;
using System.ComponentModel;

namespace CoreControls.Controls.Grid
{
    public class ZImageColumn : DataGridViewImageColumn, IBaseColumn
    {
        private string searchedText;
        private Control searchControl;
        private Control subTotalControl;

        /// <summary>
        /// Writes ReadOnly through the override below, so setting false here also forces ReadOnly
        /// true.
        /// </summary>
        [Browsable(true)]
        [Category("Fenlaria")]
        [DefaultValue(true)]
        public bool Editable
        {
            get { return editable; }
            set { editable = value; ReadOnly = !value; }
        }

        /// <summary>
        /// Always true, so code reading Displayed treats this column as shown even when it is
        /// scrolled out of view or hidden.
        /// </summary>
        public override bool Displayed
        {
            get
            {
                return true;
            }

        }
      

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SearchedText
        {
            get
            { return searchedText; }
            set { searchedText = value; }
        }

        [Browsable(false)]
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }

            set
            {
                // True always sticks, while false becomes !editable, so a column made not editable
                // cannot be set back to writable through ReadOnly alone.
                if (value)
                    base.ReadOnly = value;
                else
                    base.ReadOnly = !editable;
            }
        }
      
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Control SearchControl 
        {
            get 
            {
                return searchControl;
            }
            set 
            {
                searchControl = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Control SubTotalControl
        {
            get
            {
                return subTotalControl;
            }
            set
            {
                subTotalControl = value;
            }
        }
        /// <summary>
        /// Declared below the members that use it, but as a field initializer it is set to true
        /// before the constructor runs.
        /// </summary>
        private bool editable = true;
        
        public int Index
        {
            get
            {
                return base.Index;
            }
        }

        public ZImageColumn()
            : base()
        {
        }
    }
}

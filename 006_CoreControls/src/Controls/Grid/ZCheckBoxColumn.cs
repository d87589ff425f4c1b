/*
 * A checkbox grid column whose Editable flag controls ReadOnly. Setting Editable writes its
 * inverse to the base ReadOnly, and ReadOnly cannot be set back to false while Editable is false.
 * The column also stores search text plus search and subtotal controls for the grid to use, always
 * reports Displayed as true, and exposes the base Index.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Windows.Forms;
using System.ComponentModel;

namespace CoreControls.Controls.Grid
{
    public class ZCheckBoxColumn : DataGridViewCheckBoxColumn,IBaseColumn
    {
        public ZCheckBoxColumn( )
        {

        }
        /// <summary>
        /// Defaults to true; setting it to false makes the column read-only at once through
        /// base.ReadOnly.
        /// </summary>
        [Category( "Vexto" ), Browsable( true ), DefaultValue( true )]
        public bool Editable
        {
            get
            {
                return editable;
            }
            set
            {
                editable = value;
                base.ReadOnly = !value;
            }
        }       

        /// <summary>
        /// Returns true whatever the column's real display state is.
        /// </summary>
        public override bool Displayed
        {
            get
            {
                return true;
            }
        }

        private string searchedText;
        [Browsable( false ), DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden ) ]
        public string SearchedText
        {
            get
            {
                return searchedText;
            }
            set
            {
                searchedText = value;
            }
        }

        private bool editable = true;
        [DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden )]
        [DefaultValue( false )]
        [Browsable( false )]
        public override bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            // Setting true always takes effect, but setting false is replaced by the inverse of
            // editable. For example, with Editable false, assigning ReadOnly = false leaves
            // base.ReadOnly true.
            set
            {
                if( value )
                    base.ReadOnly = value;
                else
                    base.ReadOnly = !editable;
            }
        }
        System.Windows.Forms.Control searchControl;
        [DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden )]
        [Browsable( false )]
        public System.Windows.Forms.Control SearchControl
        {
            get { return searchControl; }
            set { searchControl = value; }
        }
        System.Windows.Forms.Control subTotalControl;
        [DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Hidden ), Browsable( false )]
        public System.Windows.Forms.Control SubTotalControl
        {
            get { return subTotalControl; }
            set { subTotalControl = value; }
        }

        public int Index
        {
            get
            {
                return base.Index;
            }
        }
        
    }
}

/*
 * Image column for the Z grids with an Editable switch tied to ReadOnly, search text, slots for
 * search and subtotal controls, and an Index pass-through. Editable and ReadOnly guard each other,
 * so a non-editable column can never be made writable through ReadOnly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CoreControls.Controls.Grid
{
    public class ZImageBoxColumn:DataGridViewImageColumn, IBaseColumn
    {
        bool editable = true;



        [DefaultValue(true)]
        [Category("Fenlaria")]
        [Browsable(true)]
        public bool Editable
        {
            get
            {
                return editable;
            }
            set
            {
                // Editable=false forces ReadOnly to true; Editable=true clears it.
                editable = value;
                ReadOnly = !value;
            }
        }

        public override bool Displayed
        {
            get
            {
                // Always true, whatever the column's actual on-screen state.
                return true;
            }
        }


        string searchedText;

        /// <summary>
        /// Bu da aranan text
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SearchedText
        {
            get { return searchedText; }
            set { searchedText = value; }
        }


        [DefaultValue(false)]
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
                // Setting true always applies; setting false clears ReadOnly only when Editable is
                // true, e.g. Editable=false then ReadOnly=false still leaves the column read-only.
                if (value == true)
                    base.ReadOnly = value;
                else
                    base.ReadOnly = !editable;
            }
        }

        /// <summary>
        /// The search and subtotal controls are only stored here; both are hidden from the designer
        /// and not serialized.
        /// </summary>
        Control searchControl;
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Control SearchControl
        {
            get { return searchControl; }
            set { searchControl = value; }
        }

        Control subTotalControl;
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Control SubTotalControl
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

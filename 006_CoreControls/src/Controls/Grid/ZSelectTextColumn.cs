/*
 * Defines the grid column that holds SelectTextCell cells and stores the settings those cells
 * read. When an edit starts, the cell copies EditFormName, SelectedListForm, SelectParameter,
 * DisplayField, GetValuePropertyName and SearchProperty into its editing control. DisplayField
 * also decides the text the cell shows. Editable and ReadOnly work together so that ReadOnly
 * cannot be cleared while Editable is false. SearchedText, SearchControl and SubTotalControl are
 * only stored here for other code to read.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;

using Core.Model;

namespace CoreControls.Controls.Grid
{
    [DesignTimeVisible(false)]
    public class ZSelectTextColumn : DataGridViewColumn, IBaseColumn
    {
        /// <summary>
        /// Neither this column nor its cell reads this value; it is only held for callers.
        /// </summary>
        private string searchedText = null;
        private string editFormName = null;
        private string selectedListForm = null;
        private SelectParameter selectParameter = null;
        private string displayField = null;
        private string getValuePropertyName = null;
        private string searchProperty = null;
        private Control searchControl = null;
        /// <summary>
        /// Backs Editable and is checked by the ReadOnly setter, so it decides what clearing
        /// ReadOnly actually does.
        /// </summary>
        bool editable = true;

        private Control subTotalControl = null;

        /// <summary>
        /// The SelectTextCell passed to the base becomes the template, and the grid clones it for
        /// each row of this column.
        /// </summary>
        public ZSelectTextColumn()
            : base(new SelectTextCell())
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
                // Ensure that the cell used for the template is a SelectTextCell.
                if (value != null &&
                !(value.GetType().IsAssignableFrom(typeof(SelectTextCell))))
                {
                    throw new InvalidCastException("Must be a SelectTextCell");
                }
                // A null template passes the check and is handed straight to the base.
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// Hidden and not browsable, so it appears neither in the designer's property grid nor in
        /// generated designer code; it is set only at run time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
        /// <summary>
        /// Category "Proce" groups these settings in the property grid. DefaultValue(null) keeps an
        /// unset value out of generated designer code.
        /// </summary>
        [Category("Proce")]
        [Browsable(true)]
        [DefaultValue(null)]
        public string EditFormName
        {
            get
            {
                return editFormName;
            }
            set
            {
                editFormName = value;
            }
        }
        [Category("Proce")]
        [Browsable(true)]
        [DefaultValue(null)]
        public string SelectedListForm
        {
            get
            {
                return selectedListForm;
            }
            set
            {
                selectedListForm = value;
            }
        }
        /// <summary>
        /// Never returns null: after it is set to null, the next read creates a new, empty
        /// SelectParameter and keeps it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SelectParameter SelectParameter
        {
            get
            {
                if (selectParameter == null)
                {
                    selectParameter = new SelectParameter();
                }
                return selectParameter;
            }
            set
            {
                selectParameter = value;
            }
        }
        /// <summary>
        /// Read both by the cell when it formats its text and by the editing control. A null or
        /// whitespace-only value makes every cell in the column show empty text.
        /// </summary>
        [DefaultValue(null)]
        [Category("Proce")]
        [Browsable(true)]
        public string DisplayField
        {
            get
            {
                return displayField;
            }
            set
            {
                displayField = value;
            }
        }
        [DefaultValue(null)]
        [Browsable(true)]
        [Category("Proce")]
        public string GetValuePropertyName
        {
            get
            {
                return getValuePropertyName;
            }
            set
            {
                getValuePropertyName = value;
            }
        }
        [Category("Proce")]
        [DefaultValue(true)]
        [Browsable(true)]
        public bool Editable
        {
            get
            {
                return editable;
            }
            set
            {
                // The flag must be stored before ReadOnly is set, because the ReadOnly setter
                // reads it. With false, the column becomes read-only. With true, ReadOnly is set
                // to false and resolves to !editable, which is false.
                editable = value;
                ReadOnly = !value;
            }
        }
        /// <summary>
        /// Kept out of the designer, so the state is saved through Editable and rebuilt from it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        [Browsable(false)]
        public override bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            set
            {
                // Setting true always makes the column read-only. Setting false leaves the column
                // read-only while Editable is false, so Editable has the final say.
                if (value)
                {
                    base.ReadOnly = value;
                }
                else
                {
                    base.ReadOnly = !editable;
                }
            }
        }
        [DefaultValue(null)]
        [Browsable(true)]
        [Category("Proce")]
        public string SearchProperty
        {
            get
            {
                return searchProperty;
            }
            set
            {
                searchProperty = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Control SubTotalControl
        {
            get { return subTotalControl; }
            set { subTotalControl = value; }
        }

        /// <summary>
        /// Returns the same value as the base Index; reads made through a DataGridViewColumn
        /// reference use the base property.
        /// </summary>
        public new int Index
        {
            get
            {
                return base.Index;
            }
        }
    }
}

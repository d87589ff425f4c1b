/*
 * Grid column for dates whose cells are DateTimeBoxCell, which reads this column's TarihFormati
 * and DataPropertyName when it opens its editor. Editable and ReadOnly work as a pair, so a column
 * marked not editable stays read-only. The search and subtotal members only store values for other
 * code and are kept out of the designer and its serialization.
 */
using System;
using System.Windows.Forms;
using Core.Model;
using System.ComponentModel;

namespace CoreControls.Controls.Grid
{
    public class ZDateTimeColumn : DataGridViewColumn, IBaseColumn
    {
        private string searchedText;
        private DateTimeFormat tarihFormati;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SearchedText
        {
            get
            { return searchedText; }
            set { searchedText = value; }
        }
        [Browsable(true)]
        [Category("Fenlaria")]
        public DateTimeFormat TarihFormati
        {
            get { return tarihFormati; }
            set { tarihFormati = value; }
        }
        /// <summary>
        /// Starts true, so a new column is writable until Editable is set to false.
        /// </summary>
        private bool editable = true;
        [Browsable(true)]
        [Category("Fenlaria")]
        [DefaultValue(true)]
        public bool Editable
        {
            get { return editable; }
            set { editable = value; ReadOnly = !value; }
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
                // Setting true always sticks, but setting false yields !editable. For example,
                // Editable=false followed by ReadOnly=false leaves base.ReadOnly true.
                if (value)
                    base.ReadOnly = value;
                else
                    base.ReadOnly = !editable;
            }
        }
        private Control searchControl;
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

        private Control subTotalControl;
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

        public int Index
        {
            get
            {
                return base.Index;
            }
        }
        /// <summary>
        /// The DateTimeBoxCell passed to the base becomes the template that new cells of this
        /// column are cloned from.
        /// </summary>
        public ZDateTimeColumn()
            : base(new CoreControls.Controls.Grid.DateTimeBoxCell())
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
                // Null passes through, but anything that is not a DateTimeBoxCell or a subclass of
                // it is refused with InvalidCastException, so cells made from the template keep
                // the date editor.
                if (value != null &&
                    !typeof(DateTimeBoxCell).IsAssignableFrom(value.GetType()))
                {
                    throw new InvalidCastException("Must be a DateTimeBoxCell");
                }
                base.CellTemplate = value;
            }
        }

    }
}

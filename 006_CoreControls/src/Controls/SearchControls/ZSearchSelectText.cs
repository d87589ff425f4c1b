/*
 * A selection text box that opens the list form named by SelectedListForm in search mode and lets
 * it fill SelectParameter with the user's picks. SetText then shows the picks' DisplayField
 * values, and GetPrepairedFilter turns them into equality filters on FieldName. Both treat a null
 * or empty selection list as nothing chosen.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

using Core.Model;
using CoreControls.Forms;
using static CoreControls.Tools;
using CoreControls.Controls.Comm;

namespace CoreControls.Controls.SearchControls
{
    public class ZSearchSelectText : ZSelectedTextBox
    {
        /// <summary>
        /// Hidden from the property grid and from designer serialization; get and set only forward
        /// to the base.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override ZEntitySource DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value; }
        }

        public override void Select()
        {
            // Created on first use so the list form always has an object to fill.
            if (this.SelectParameter == null)
            {
                this.SelectParameter = new SelectParameter();
            }

            // A null, empty or whitespace-only form name throws before any form is created.
            if (this.SelectedListForm == null || this.SelectedListForm.Trim() == "")
            {
                throw new CoreException("Seçim formunu belirtmemişsiniz");
            }

            ListForm form = Tool.CreateForm<ListForm>(SelectedListForm);
            form.IsSearcherGrid = true;

            // Only an OK result runs RunAfterSelect; any other result skips it.
            if (Tool.ShowFormDialog(form, SelectParameter) == DialogResult.OK)
            {
                RunAfterSelect();
            }
        }


        internal override void SetText()
        {
            // With nothing selected, the text is cleared and the null-text display is shown.
            if (SelectParameter == null || SelectParameter.Selections == null || SelectParameter.Selections.Count == 0)
            {
                this.Text = "";
                this.SetNullText();
            }
            else
            {
                UndoNullText();
                // When DisplayField is null or blank, the text is left unchanged; otherwise values
                // are joined with commas, so two picks showing A and B give "A,B".
                if (DisplayField != null && DisplayField.Trim() != "")
                {
                    this.Text = "";
                    foreach (object selectedOle in SelectParameter.Selections)
                    {
                        object value = Service.GetPropertyValue(selectedOle, DisplayField);
                        if (value != null)
                        {
                            if (!string.IsNullOrEmpty(Text))
                                Text += ",";
                            Text += value.ToString();
                        }
                        else
                            Text = "";
                    }
                }
            }
        }

        public Filtre GetPrepairedFilter()
        {
            // Null here means no filter, so callers must check for it.
            if (this.SelectParameter == null ||
                this.SelectParameter.Selections == null ||
                this.SelectParameter.Selections.Count == 0 ||
                string.IsNullOrEmpty(this.FieldName))
            {
                return null;
            }

            Filtre filter = null;

            // Each selection is cast to BaseEntity, so an item of another type throws
            // InvalidCastException.
            foreach (BaseEntity obj in this.SelectParameter.Selections)
            {
                Filtre currentFilter = new Filtre(this.FieldName, FiltreTipleri.Esit, obj);
                if (filter == null)
                {
                    filter = currentFilter;
                }
                else
                {
                    // Later filters are attached to the first one through Veya, so a record of
                    // any pick matches, and that first filter is returned.
                    filter.Veya(currentFilter);
                }
            }

            return filter;
        }
    }
}

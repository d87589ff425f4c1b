/*
 * A drop-down of an enum's values: EndInit finds the enum by EnumName and loads one ComboBoxItem
 * per value, keeping the value beside its name. The SelectedValue setter loads the list itself if
 * no type has been loaded yet, converts numbers to the enum and selects the matching item. The
 * getter reads the Value of the chosen item. Every change of the selected index raises both
 * SelectedChange and SelectedValueChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Core.Model;

namespace CoreControls.Controls.ComboBox
{
    /// <summary>
    /// A drop-down list of the values of the enum named by EnumName (e.g. "Core.Model.EvetHayirFlg"),
    /// each shown by its name; SelectedValue is the enum value, or null when none is chosen.
    /// </summary>
    [DesignTimeVisible(true)]
    [DefaultEvent("SelectedChange")]
    public class ZEnumComboBox : ZComboBox, ISupportInitialize
    {
        string enumName;
        /// <summary>
        /// The type the current items were built from; it stays null until EndInit finds the type.
        /// </summary>
        Type enumType;

        public ZEnumComboBox()
        {
            // The list shows each ComboBoxItem's Text property.
            comboBoxControl.DisplayMember = "Text";
            comboBoxControl.SelectedIndexChanged += comboBoxControl_SelectedIndexChanged;
        }

        [Category("Fenlaria"), DefaultValue(null)]
        public string EnumName
        {
            get { return enumName; }
            set { enumName = value; }
        }

        /// <summary>Raised when another value is chosen.</summary>
        [Category("Fenlaria")]
        public event EventHandler SelectedChange;

        public event EventHandler SelectedValueChanged;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override object SelectedValue
        {
            get
            {
                ComboBoxItem item = comboBoxControl.SelectedItem as ComboBoxItem;
                return item == null ? null : item.Value;
            }
            set
            {
                // Lets a value be set before the designer's EndInit has run, for example when
                // EnumName is assigned in code.
                if (enumType == null)
                    EndInit();
                int index = -1;
                // null and "" clear the choice. Any other value must be the enum itself or
                // something Enum.ToObject accepts, and Enum.ToObject throws for a non-empty
                // string.
                if (value != null && enumType != null && !(value is string && (string)value == ""))
                {
                    // Example: 1 becomes the member with value 1. A number that no member has
                    // gives an enum value no item holds, so the index stays -1.
                    object v = value.GetType() == enumType ? value : Enum.ToObject(enumType, value);
                    for (int i = 0; i < comboBoxControl.Items.Count; i++)
                        if (object.Equals(((ComboBoxItem)comboBoxControl.Items[i]).Value, v))
                            index = i;
                }
                // Assigning the index raises SelectedIndexChanged, and so both events, when the
                // selection changes.
                comboBoxControl.SelectedIndex = index;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Selected
        {
            get { return SelectedValue != null; }
        }

        void comboBoxControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedChange != null)
                SelectedChange(this, e);
            if (SelectedValueChanged != null)
                SelectedValueChanged(this, e);
        }

        public void BeginInit()
        {
        }

        /// <summary>Fills the list with the enum's values once EnumName is known.</summary>
        public void EndInit()
        {
            // At design time, or when no name is set, the list stays empty.
            if (DesignMode || string.IsNullOrEmpty(enumName))
                return;
            Type type = Service.GetAssembly(enumName).GetType(enumName);
            // The type already loaded is not loaded again, so repeated calls keep the current
            // items and choice.
            if (type == null || type == enumType)
                return;
            enumType = type;
            comboBoxControl.Items.Clear();
            List<object> seen = new List<object>();
            foreach (object v in Enum.GetValues(type))
            {
                // Enum.GetValues yields one entry per name, so aliases repeat a value; only the
                // first is kept, which makes each value one item.
                if (seen.Contains(v))
                    continue;
                seen.Add(v);
                // Convert.ToInt32 throws OverflowException for a member outside the int range, for
                // example in an enum based on long or uint.
                comboBoxControl.Items.Add(new ComboBoxItem(v.ToString(), Convert.ToInt32(v), v));
            }
        }
    }
}

/*
 * Puts a single ComboBox inside a zBindingControl and sizes it to leave a one-pixel frame. The
 * constructor builds the box as a flat, fixed-list drop-down, and ReSize keeps the frame when the
 * control is resized. SelectedValue, SelectedIndex, DropDownStyle and ReadOnly pass through to the
 * inner box, while MainControl and BindPropertyName name the box and its SelectedValue to the
 * base. Items come from FillItems or through ListeDatasource, which stores what
 * ZEntitySource.Bindable makes of the value it is given.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Model;

namespace CoreControls.Controls.ComboBox
{
    /// <summary>
    /// Base of the bound drop-down lists: a combo box inside a zBindingControl, whose items come
    /// from ListeDatasource (a list or binding source) or from FillItems.
    /// </summary>
    [DesignTimeVisible(false)]
    public class ZComboBox : zBindingControl
    {
        /// <summary>
        /// protected internal, so derived controls and code in the same assembly can reach the
        /// inner box directly.
        /// </summary>
        protected internal System.Windows.Forms.ComboBox comboBoxControl;
        object listeDatasource;

        public ZComboBox()
        {
            comboBoxControl = new System.Windows.Forms.ComboBox();
            // Together with the sizes set in ReSize, the one-pixel offset leaves a frame of the
            // control's white background around the box.
            comboBoxControl.Location = new Point(1, 1);
            comboBoxControl.FlatStyle = FlatStyle.Flat;
            // DropDownList limits the choice to the items; the DropDownStyle property can change
            // this later.
            comboBoxControl.DropDownStyle = ComboBoxStyle.DropDownList;
            Controls.Add(comboBoxControl);
            Size = new Size(150, 23);
            BackColor = Color.White;
        }

        protected override Control MainControl
        {
            get { return comboBoxControl; }
        }

        protected override string BindPropertyName
        {
            get { return "SelectedValue"; }
        }

        /// <summary>The items' source: an entity list, a list or a binding source.</summary>
        [Category("Fenlaria"), DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object ListeDatasource
        {
            get { return listeDatasource; }
            // The getter returns the value ZEntitySource.Bindable made, which need not be the
            // object that was assigned.
            set { listeDatasource = ZEntitySource.Bindable(value); }
        }

        [Category("Fenlaria"), DefaultValue(ComboBoxStyle.DropDownList)]
        public ComboBoxStyle DropDownStyle
        {
            get { return comboBoxControl.DropDownStyle; }
            set { comboBoxControl.DropDownStyle = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object SelectedValue
        {
            get { return comboBoxControl.SelectedValue; }
            set { comboBoxControl.SelectedValue = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedIndex
        {
            get { return comboBoxControl.SelectedIndex; }
            set { comboBoxControl.SelectedIndex = value; }
        }

        [DefaultValue(false), Category("Proce")]
        public override bool ReadOnly
        {
            get { return base.ReadOnly; }
            set
            {
                base.ReadOnly = value;
                // Disabling the inner box is what keeps the user from changing the choice while
                // the control is read-only.
                comboBoxControl.Enabled = !value;
            }
        }

        /// <summary>Adds each record of the list as an item.</summary>
        internal virtual void FillItems(IEntityList list)
        {
            // Items are appended to those already there, so calling this twice shows each record
            // twice. Each entity is shown by its ToString unless a DisplayMember is set.
            foreach (object entity in list)
                comboBoxControl.Items.Add(entity);
        }

        public override bool IsNull()
        {
            // A list with no choice and a chosen item whose value is null both count as null.
            return SelectedValue == null;
        }

        protected override void ReSize()
        {
            // Example: at a width of 150 the box is 148 wide, and if the box is 21 high the
            // control becomes 23, matching the size the constructor sets.
            comboBoxControl.Width = Width - 2;
            Height = comboBoxControl.Height + 2;
        }
    }
}

/*
 * Combo box that binds to a list of entities and shows one property of each. At EndInit, after the
 * designer has set EntityName and DisplayField, it either reads a collection by entity name or
 * falls back to ListeDatasource, then sets the display member. FillItems is a second route that
 * adds items one by one, and data binding goes through the inner combo's SelectedValue.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Core.Model;
using System.ComponentModel;
using System.Drawing.Design;
using Core.Model.Exceptions;
using System.Drawing;

namespace CoreControls.Controls.ComboBox
{
    [DesignTimeVisible(true)]
    public class ZEntityComboBox : ZComboBox,ISupportInitialize
    {
        private IContainer components;

        public ZEntityComboBox() : base()
        {                    
            InitializeComponent();
        }

        string entityName;
        [DefaultValueAttribute(null)]
        [BrowsableAttribute(true)]
        [CategoryAttribute("Fenlaria")]
        public string EntityName
        {
            get { return entityName; }
            set { entityName = value; }
        }

        string displayField;
        [CategoryAttribute("Fenlaria")]
        [BrowsableAttribute(true)]
        [DefaultValueAttribute(null)]
        public string DisplayField
        {
            get { return displayField; }
            set { displayField = value; }
        }
        IEntityList list;

        [Browsable(false)]
        [CategoryAttribute("Fenlaria")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IEntityList List
        {
            get { return list; }
            set { list = value; }
        }

        /// <summary>
        /// Appends one ComboBoxItem per entity, with the DisplayField property's value as its text
        /// and the entity itself as its payload; entries already in the combo are kept.
        /// </summary>
        internal override void FillItems(IEntityList list)
        {
            ComboBoxItem comboBoxItem;
            foreach (object entity in list)
            {
                comboBoxItem = new ComboBoxItem(Service.GetPropertyValue(entity, displayField).ToString(), 0, entity);
                comboBoxControl.Items.Add(comboBoxItem);
            }
        }

        #region ISupportInitialize Members

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            // In the designer no data is read or bound.
            if (DesignMode)
                return;
            // The store is read only when no List was given and EntityName holds more than
            // whitespace, and the name is trimmed first; otherwise, including when List was set in
            // advance, the combo is bound to ListeDatasource rather than to List.
            if (list == null && entityName != null && entityName.Trim() != "")
            {
                list = Core.Model.Utility.Service.ReadCollection(entityName.Trim(), null, null, null, null, null, false, false, "", null, null);
                comboBoxControl.DataSource = list;
            }
            else
                comboBoxControl.DataSource = ListeDatasource;

            // A blank or whitespace DisplayField leaves DisplayMember unset, so the combo shows
            // each item's ToString text.
            if (displayField != null && displayField.Trim() != "")
                comboBoxControl.DisplayMember = displayField;
        }

        #endregion

  
        protected override Control MainControl
        {
            get { return comboBoxControl; }
        }

        /// <summary>
        /// Data binding on this control targets the inner combo's SelectedValue.
        /// </summary>
        protected override string MainControlBindPropertyName
        {
            get { return "SelectedValue"; }
        }
        /// <summary>
        /// A value that is not an Entity becomes null before comparing. When several items are
        /// equal to it, the last one stays selected, and with no match the selection is left as it
        /// was.
        /// </summary>
        private void SetValue(object value)
        {
            Entity entity = value as Entity;
            foreach (Entity row in comboBoxControl.Items)
            {
                if (row.Equals(entity))
                {
                    this.comboBoxControl.SelectedItem = row;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.comboBoxControl.DropDownStyle = ComboBoxStyle.DropDown;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.DropDownStyle = ComboBoxStyle.DropDown;
            this.Name = "ZEntityComboBox";
            this.ResumeLayout(false);
        }
    }
}

/*
 * Wraps a single WinForms CheckBox in a zBindingControl host, exposing its caption, checked state
 * and read-only flag, and naming Checked as the property that data binding targets. The checked
 * value is mirrored in a field. The inner box's CheckedChanged and KeyDown are passed on with the
 * host as sender, so callers handle events on the wrapper rather than on the inner CheckBox.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace CoreControls.Controls
{
    [DefaultEvent("CheckedChanged")]
    [DesignTimeVisible(true)]
    [DefaultProperty("FieldName")]
    public class ZCheckBox : zBindingControl
    {
        /// <summary>
        /// Copy of the inner box's state; the Checked setter and the inner change handler keep the
        /// two equal.
        /// </summary>
        bool checkedValue = false;
        private EventHandler checkedChange;
        private IContainer components;
        private CheckBox checkBoxControl;

        public ZCheckBox()
        {
            InitializeComponent();
        }

        [Browsable(true)]
        [Category("Proce")]
        [DefaultValue(null)]
        public string LabelText
        {
            get
            {
                return checkBoxControl.Text;
            }
            set
            {
                this.checkBoxControl.Text = value;
            }
        }

        protected override string MainControlBindPropertyName
        {
            get { return "Checked"; }
        }

        [Browsable(true)]
        [Category("Proce")]
        [DefaultValue(false)]
        public bool Checked
        {
            get
            {
                return checkedValue;
            }
            set
            {
                // Setting the inner box raises its CheckedChanged only when the value differs.
                // That handler writes the same value back, which raises nothing further, and fires
                // the wrapper's event once. Setting an equal value fires nothing.
                checkedValue = value;

                this.checkBoxControl.Checked = value;
            }
        }

        protected override string BindPropertyName
        {
            get
            {
                return "Checked";
            }
        }

        /// <summary>
        /// Fits the host around the inner box plus a 3-pixel allowance; with the designer's 15×14
        /// box the host becomes 18×17.
        /// </summary>
        protected override void ReSize()
        {
            this.Size = new System.Drawing.Size(this.checkBoxControl.Width + 3, this.checkBoxControl.Height + 3);
        }

        protected override Control MainControl
        {
            get
            {
                return this.checkBoxControl;
            }
        }

        [DefaultValue(false)]
        [Category("Proce")]
        public override bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            set
            {
                base.ReadOnly = value;
                // Read-only is shown by disabling the inner box, which also stops the user from
                // toggling it.
                this.checkBoxControl.Enabled = !value;
            }
        }

        private void checkBoxControl_CheckedChanged(object sender, EventArgs e)
        {
            this.Checked = this.checkBoxControl.Checked;
            if (checkedChange != null)
                checkedChange(this, e);
        }

        [Category("Proce")]
        public event EventHandler CheckedChanged
        {
            add { checkedChange = (EventHandler)Delegate.Combine(checkedChange, value); }
            remove { checkedChange = (EventHandler)Delegate.Remove(checkedChange, value); }
        }

        private void checkBoxControl_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.checkBoxControl = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkBoxControl
            // 
            this.checkBoxControl.AutoSize = true;
            this.checkBoxControl.Location = new System.Drawing.Point(2, 2);
            this.checkBoxControl.Name = "checkBoxControl";
            this.checkBoxControl.Size = new System.Drawing.Size(15, 14);
            this.checkBoxControl.TabIndex = 0;
            this.checkBoxControl.UseVisualStyleBackColor = true;
            this.checkBoxControl.CheckedChanged += new System.EventHandler(this.checkBoxControl_CheckedChanged);
            this.checkBoxControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBoxControl_KeyDown);
            // 
            // ZCheckBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.checkBoxControl);
            this.Name = "ZCheckBox";
            this.Size = new System.Drawing.Size(95, 18);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

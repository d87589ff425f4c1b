/*
 * A GroupBox that records each binding control added directly to it and can switch a whole subtree
 * to read-only. Setting ReadOnly disables the box and walks every descendant, setting ReadOnly on
 * any that implement IBaseControl. PrepariedControl then binds and prepares the recorded controls
 * in the order they were added.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace CoreControls.Controls
{
    [DesignTimeVisible(true)]
    public class ZGroupBox : GroupBox, IBaseControl
    {
        private IContainer components;

        public ZGroupBox()
        {
            InitializeComponent();
        }

        bool zorunlu = false;
        /// <summary>
        /// Only direct children are recorded, since OnControlAdded fires for controls added to this
        /// box itself, not to nested containers.
        /// </summary>
        List<zBindingControl> bindingControls = new List<zBindingControl>();

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is zBindingControl)
            {
                bindingControls.Add((zBindingControl)e.Control);
            }
        }

        [Category("Proce")]
        [Browsable(true)]
        public new string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        [Browsable(true)]
        [Category("Proce")]
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get
            {
                // Derived from Enabled, so enabling or disabling the box elsewhere also changes
                // what ReadOnly reports.
                return !Enabled;
            }
            set
            {
                Enabled = !value;
                ControllerinDurumunuDegistir(value, Controls);
            }
        }

        void ControllerinDurumunuDegistir(bool value, Control.ControlCollection controlCollection)
        {
            foreach (Control c in controlCollection)
            {
                if (c is IBaseControl)
                {
                    ((IBaseControl)c).ReadOnly = value;
                }

                // Recursion continues into every child, including ones that are not IBaseControl,
                // so controls nested in plain panels are still reached.
                ControllerinDurumunuDegistir(value, c.Controls);
            }
        }

        [Browsable(false)]
        [DefaultValue(false)]
        public bool Zorunlu
        {
            get
            {
                return zorunlu;
            }
            set
            {
                zorunlu = value;
            }
        }

        public void PrepariedControl()
        {
            foreach (var control in bindingControls)
            {
                control.BindField();
                control.PrepariedControl();
            }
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
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Wraps a WinForms Button that fills the control and ties it to an optional ZCommand. Assigning
 * Command subscribes to its ChangedState event and copies the command's text, image, ReadOnly and
 * Visible onto the button, both at once and after every change. A click runs the command's Exec,
 * or raises this control's own Click when no command is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CoreControls.Controls.Comm;

namespace CoreControls.Controls
{
    /// <summary>
    /// A button that runs its ZCommand when clicked and shows the command's text, image, read-only
    /// state and visibility. Without a command, a click raises Click.
    /// </summary>
    [DesignTimeVisible(true)]
    [DefaultEvent("Click")]
    public class ZButton : ZBaseControl
    {
        System.Windows.Forms.Button button = new System.Windows.Forms.Button();
        ZCommand command;

        public ZButton()
        {
            button.Dock = DockStyle.Fill;
            button.TextImageRelation = TextImageRelation.ImageBeforeText;
            button.Click += button_Click;
            Controls.Add(button);
            Size = new Size(100, 30);
        }

        protected override Control MainControl
        {
            get { return button; }
        }

        [Browsable(true), DefaultValue(null), Category("Proce")]
        public ZCommand Command
        {
            get { return command; }
            set
            {
                // Removing the old handler stops a replaced command from still updating this
                // button.
                if (command != null)
                    command.ChangedState -= command_ChangedState;
                command = value;
                // Setting null leaves the last command's text and image on the button.
                if (command != null)
                {
                    command.ChangedState += command_ChangedState;
                    SetCommandProperties();
                }
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return button.Text; }
            set { button.Text = value; }
        }

        public override bool ReadOnly
        {
            get { return base.ReadOnly; }
            set
            {
                base.ReadOnly = value;
                // Disabling the inner button blocks clicks, so a read-only button never runs its
                // command.
                button.Enabled = !value;
            }
        }

        /// <summary>Clicks the button in code.</summary>
        public void PerformClick()
        {
            button.PerformClick();
        }

        void command_ChangedState(object sender, EventArgs e)
        {
            SetCommandProperties();
        }

        void SetCommandProperties()
        {
            button.Text = command.Text;
            button.Image = command.IconImage;
            // Goes through the ReadOnly property so the inner button's Enabled state follows the
            // command.
            ReadOnly = command.ReadOnly;
            Visible = command.Visible;
        }

        void button_Click(object sender, EventArgs e)
        {
            if (command != null)
                command.Exec();
            else
                OnClick(e);
        }
    }
}

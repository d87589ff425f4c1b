/*
 * Link label that takes its text, image, enabled state and visibility from an attached ZCommand
 * and runs that command when clicked. Assigning Command copies the command's state through
 * SetPropertys and subscribes to its ChangedState, so later changes are copied again. DisplayStyle
 * chooses whether the image, the text or both are taken over. With no command, the label shows a
 * placeholder text and InitLayout disables it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using CoreControls.Controls.Comm;
using Core.Model;
using System.Drawing;

namespace CoreControls.Controls.Label
{
	public class ZLinkLabel : LinkLabel, IBaseControl
	{
        #region Fields (2) 

        private CoreControls.Controls.Comm.ZCommand command;
        private System.ComponentModel.IContainer components;

        #endregion Fields 

		#region Constructors (1) 

		public ZLinkLabel()
		{
            
		}
        #endregion Constructors

        #region Properties (4) 

        /// <summary>
        /// ReadOnly is the inverse of Enabled, so a read-only label stops taking clicks.
        /// </summary>
        [Browsable(true), DefaultValue(false), Category("Proce")]
        public bool ReadOnly
        {
            set
            {
                Enabled = !value;
            }
            get
            {
                return !Enabled;
            }
        }

        /// <summary>
        /// Always reports false; values assigned to it are ignored.
        /// </summary>
        [DefaultValue(false), Category("Proce"), Browsable(false)]
        public bool Zorunlu
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [Browsable(true), DefaultValue(null), Category("Proce")]
        public CoreControls.Controls.Comm.ZCommand Command
        {
            set
            {
                // A null command shows the placeholder "< Boş >" with no image.
                command = value;
                if (value == null)
                {
                    this.Text = "< Boş >";
                    this.Image = null;
                }
                else
                {
                    value.ChangedState += new EventHandler(value_ChangedState);
                    SetPropertys();
                }
            }
            get
            {
                return command;
            }
        }

        private void value_ChangedState(object sender, EventArgs e)
        {
            SetPropertys();
        }

        /// <summary>
        /// Hidden from the designer and not serialized, so the shown text comes from SetPropertys
        /// or the null-command placeholder.
        /// </summary>
        [Browsable(false), DefaultValue(null), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            set
            {
                base.Text = value;
            }
            get
            {
                return base.Text;
            }
        }

        [Browsable(true), Category("Proce"), DefaultValue(ToolStripItemDisplayStyle.ImageAndText)]
        public ToolStripItemDisplayStyle DisplayStyle
        {
            get { return displayStyle; }
            // Re-applies the command's state at once; without a command the new style only takes
            // effect when one is assigned.
            set
            {
                displayStyle = value;
                if (command != null)
                    SetPropertys();
            }
        }

		#endregion Properties

		#region Methods (6)

		// Public Methods (1) 

        public void PrepariedControl()
        {
        }

		// Protected Methods (3) 

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        protected override void InitLayout()
        {
            base.InitLayout();
            // Disabling the label when no command is set keeps the exception in ZLinkLabel_Click
            // from firing on a click.
            this.Click += new EventHandler(ZLinkLabel_Click);
            if (this.command == null)
                this.ReadOnly = true;

            
        }
        
		// Private Methods (2) 

        private void ZLinkLabel_Click(object sender, EventArgs e)
        {
            // Reaching the exception needs ReadOnly cleared while no command is attached.
            if (command != null)
                command.Exec();
            else
                throw new CoreException("Bu Linke Komut Bağlanmamış");
        }

        private void SetPropertys()
        {
            // An image is shown only if the command has one and the style includes the image. For
            // example, Image style with an icon shows the icon and empty text, while Text style
            // shows the text and no image.
            if (command.IconImage != null && (displayStyle == ToolStripItemDisplayStyle.Image || displayStyle == ToolStripItemDisplayStyle.ImageAndText))
            {
                this.Image = command.IconImage;
                this.TextAlign = ContentAlignment.MiddleRight;
                this.ImageAlign = ContentAlignment.MiddleLeft;
                AutoSize = false;
            }
            else
                this.Image = null;
            if(displayStyle==ToolStripItemDisplayStyle.ImageAndText ||displayStyle==ToolStripItemDisplayStyle.Text)
                Text = command.Text;
            else
                Text = "";
            // Copying ReadOnly and Visible makes the label follow the command's state.
            this.ReadOnly = command.ReadOnly;
            Visible = command.Visible;
        }
		#endregion Methods

        private ToolStripItemDisplayStyle displayStyle = ToolStripItemDisplayStyle.ImageAndText;
    }
}

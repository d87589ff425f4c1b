/*
 * Wraps ZCommand objects as WinForms tool strip items, so that toolbar buttons, split buttons and
 * menu items mirror a command's state and run it when clicked. Each wrapper copies Visible,
 * ReadOnly (as the inverse, Enabled), IconImage and Text onto its control, then reapplies them on
 * every ChangedState event, so one command change updates all items bound to it. The split button
 * fills its drop-down once, at construction, from the items that its sub-commands in Komutlar
 * create. The separator has no command at all.
 */
#region Using directives

using CoreControls.Controls.Comm;
using System;
using System.Windows.Forms;

#endregion

namespace CoreControls.Controls.MenuItem
{
    public class ZToolBarButton : IZToolBarItem
    {
        private ZCommand command;
        private ToolStripButton button = new ToolStripButton();

        public ZToolBarButton(ZCommand command)
        {
            this.command = command;
            command.ChangedState += new EventHandler(command_ChangedState);
            button.Click += new EventHandler(button_Click);
            // Initial sync; handlers are attached first, so later command changes go through the
            // same method.
            SetCommandProperties();
        }

        private void button_Click(object sender, System.EventArgs e)
        {
            command.Exec();
        }

        private void command_ChangedState(object sender, System.EventArgs e)
        {
            SetCommandProperties();
        }


        public ZCommand Command
        {
            get
            {
                return command;
            }
        }



        #region IZToolBarItem Members


        public void SetCommandProperties()
        {
            button.Visible = command.Visible;
            // A read-only command shows as a disabled but still visible button.
            button.Enabled = !command.ReadOnly;
            button.Image = command.IconImage;
            button.Text = command.Text;
        }
        
		public ToolStripItem ToolStripItem
		{
			get{return button;}
		}
        #endregion
    }


    #region ZToolBarSeparator

    internal class ZToolBarSeparator : IZToolBarItem
	{
		#region IZToolBarItem Members

		public ZCommand Command
		{
			get
			{
				// Reading Command on a separator always throws, so code walking a mixed item list
				// has to skip separators before touching Command.
				throw new Exception("Separatör de Komut Olmaz.");
			}
		}

		public void SetCommandProperties()
		{
		}

		public ToolStripItem ToolStripItem
		{
			get{return separator;}
		}

		#endregion

		private ToolStripSeparator separator=new ToolStripSeparator();
		public ZToolBarSeparator()
		{
		}
	}
	#endregion

	public class ZToolBarSpliter : IZToolBarItem
	{
		private ZCommand command;
		private ToolStripSplitButton spliter=new ToolStripSplitButton();

		public ZToolBarSpliter(ZCommand command)
		{
			this.command=command;
			command.ChangedState+=new EventHandler(command_ChangedState);
			spliter.Click+=new EventHandler(spliter_Click);
			SetCommandProperties();

			// The drop-down is built only here, so sub-commands added to Komutlar later never
			// appear; a sub-command whose CreateToolbarMenuItem returns null is left out.
			foreach (ZCommand subCommand in  this.command.Komutlar)
			{
				IZToolBarItem item=subCommand.CreateToolbarMenuItem();
				if (item!=null)
					this.spliter.DropDown.Items.Add(item.ToolStripItem);
			}
		}

		private void spliter_Click(object sender, System.EventArgs e)
		{
			// Clicking the main part only opens the 300-pixel drop-down; this item never calls
			// Exec on its own command.
			spliter.DropDown.Width=300;
			spliter.ShowDropDown();

		}

		private void command_ChangedState(object sender, System.EventArgs e)
		{
			SetCommandProperties();
		}


		public ZCommand Command
		{
			get
			{
				return command;
			}
		}

		#region IZToolBarItem Members

		public void SetCommandProperties()
		{
			spliter.Name=command.Name;
			spliter.Text=command.Text;
			spliter.ToolTipText=command.Text;
			spliter.Visible=command.Visible;
			spliter.Enabled=!command.ReadOnly;
			spliter.Image=command.IconImage;
			// Width is reset to 200 on every sync, overriding any width set from outside.
			spliter.Width = 200;
		}

		public ToolStripItem ToolStripItem
		{
			get{return spliter;}	
		}
        
		#endregion
	}


    public class ZToolStripMenuItem : System.Windows.Forms.ToolStripMenuItem
    {
        #region Members

        private ZCommand command;

        #endregion

        #region Constructors

        public ZToolStripMenuItem()
        {
            
        }

        #endregion


        #region Properties


        [System.ComponentModel.Category("Proce")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(null)]
        public ZCommand Command
        {
            get{return command;}
            set
            {
                command=value;
                if (command!=null)
                {
                    GetCommandProperties();
                    command.ChangedState+=new EventHandler(command_ChangedState);
                    // Only a command with no sub-commands gets a Click handler that runs it; a
                    // parent command's item does nothing when clicked.
                    if (command.Komutlar.Count==0)
                        this.Click+=new EventHandler(ZToolStripMenuItem_Click);

                }
            }
        }
        #endregion


        void GetCommandProperties()
        {
            this.Visible     = command.Visible;
            this.Enabled     = !command.ReadOnly;
            this.Image       = command.IconImage;
            this.Text        = command.Text;
        }



        private void ZToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            command.Exec();
        }

        private void command_ChangedState(object sender, System.EventArgs e)
        {
            GetCommandProperties();
        }
    }
}

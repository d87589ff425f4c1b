using System;
using System.Drawing;
using System.Windows.Forms;

namespace CoreControls.Forms
{
    /// <summary>
    /// The small "please wait" window a command shows while its work runs (ZCommand.ShowSplash).
    /// </summary>
    public class WaitForm : Form
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(260, 80);
            Text = "";
            Label label = new Label();
            label.Text = "Lütfen Bekleyiniz...";
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(label);
        }

        /// <summary>Disposes the window: Mono's Form.Close leaves it open while another modal form is the active one.</summary>
        public new void Close()
        {
            Dispose();
        }
    }
}

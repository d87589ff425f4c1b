using CoreControls.Controls.Comm;
using System.Windows.Forms;

namespace CoreControls.Controls.MenuItem
{
    /// <summary>A toolbar item made for a command (button, split button or separator).</summary>
    public interface IZToolBarItem
    {
        ZCommand Command { get; }
        void SetCommandProperties();
        ToolStripItem ToolStripItem { get; }
    }
}

/*
 * Declares a DataGridViewCell subclass that adds no members of its own.
 */
using System.Windows.Forms;

namespace CoreControls.Controls.Grid
{
    public class ZDataGridViewCell : DataGridViewCell
    {
    }
}

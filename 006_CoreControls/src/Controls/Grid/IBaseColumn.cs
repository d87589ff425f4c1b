using System.Windows.Forms;

namespace CoreControls.Controls.Grid
{
    /// <summary>
    /// A ZGrid column: whether its cells may be edited, the search box and sub-total label the grid
    /// puts above and below it, and the text searched in it.
    /// </summary>
    public interface IBaseColumn
    {
        bool Editable { get; set; }
        bool ReadOnly { get; set; }
        Control SearchControl { get; set; }
        Control SubTotalControl { get; set; }
        string SearchedText { get; set; }
        int Index { get; }
    }
}

using System.ComponentModel;

namespace CoreControls.Controls
{
    /// <summary>The form layer's label.</summary>
    [DesignTimeVisible(true)]
    public class ZLabel : System.Windows.Forms.Label
    {
    }
}

using System.ComponentModel;
using System.Windows.Forms;

namespace ZaltaRio.Forms.YeniPersonel
{
    /// <summary>
    /// Summary description for PersonelMaasAlacakTipiListForm.
    /// </summary>
    public partial class PersonelMaasAlacakTipiListForm : CoreControls.Forms.ListForm
    {
        #region Constructors

        /// <summary>
        /// The grid shows only the Adi column; each read of EditForm returns a new
        /// PersonelMaasAlacakTipiEditForm.
        /// </summary>
        public PersonelMaasAlacakTipiListForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion
    }
}

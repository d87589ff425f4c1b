using System.ComponentModel;
using System.Windows.Forms;

namespace ZaltaRio.Forms.YeniPersonel
{
    /// <summary>
    /// Summary description for PersonelMaasAlacakTipiEditForm.
    /// </summary>
    public partial class PersonelMaasAlacakTipiEditForm : CoreControls.Forms.EditForm
    {

        #region Constructors

        /// <summary>
        /// Binds the text box to the entity's Adi field; CurrentEntity must hold a
        /// PersonelMaasAlacakTipi before Caption is read.
        /// </summary>
        public PersonelMaasAlacakTipiEditForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion
    }
}

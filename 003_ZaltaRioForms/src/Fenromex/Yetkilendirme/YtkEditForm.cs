/*
 * Edit form for permissions; its four tab pages come entirely from its designer part.
 */
using CoreControls.Forms;

namespace ZaltaRio.Forms.Fenromex.Yetkilendirme
{
    public partial class YtkEditForm : EditForm
    {
        public YtkEditForm()
        {
            InitializeComponent();
        }
    }
}

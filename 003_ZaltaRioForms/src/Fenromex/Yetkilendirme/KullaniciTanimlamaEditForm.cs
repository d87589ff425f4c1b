/*
 * Edit form for a YtkKullanici. CurrentEntity is a typed view over the base entity, whose cast
 * throws for any other type, and the window caption is the user's UserName.
 */
using NordeZa.Entity.Fenromex.Yetki;
using CoreControls.Forms;

namespace ZaltaRio.Forms.Fenromex.Yetkilendirme
{
    public partial class KullaniciTanimlamaEditForm : EditForm
    {
        public KullaniciTanimlamaEditForm()
        {
            InitializeComponent();
        }

        public YtkKullanici CurrentEntity
        {
            get { return (YtkKullanici)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            get
            {
                return CurrentEntity.UserName;
            }
        }
    }
}

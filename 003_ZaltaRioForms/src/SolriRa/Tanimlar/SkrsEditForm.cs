using CoreControls.Forms;
using NordeZa.Entity.SolriRa;

namespace ZaltaRio.Forms.SolriRa.Tanimlar
{
    /// <summary>
    /// Edit form of any SKRS code table row (SkrsBase): code, name, update date and the flags.
    /// </summary>
    public partial class SkrsEditForm : EditForm
    {
        public SkrsEditForm()
        {
            InitializeComponent();
        }

        public new SkrsBase CurrentEntity
        {
            get { return (SkrsBase)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            get { return CurrentEntity.Adi; }
        }
    }

    /// <summary>
    /// SKRS institution: the code table fields plus the web-service login, type, province and
    /// district codes.
    /// </summary>
    public partial class KurumEditForm : SkrsEditForm
    {
        public KurumEditForm()
        {
            InitializeKurum();
        }

        public new SkrsKurum CurrentEntity
        {
            get { return (SkrsKurum)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }
    }
}

/*
 * Edits one BebekSagligiIslemi: the designer binds Adi and Aciklama text boxes and a Skrs picker
 * to zEntitySourceGenel, and the typed CurrentEntity supplies the caption.
 */
using System.Windows.Forms;
using CoreControls.Forms;
using NordeZa.Entity.DoktorIslem;
using ZaltaRio.Forms.DoktorFormlari.Tanimlar;

namespace ZaltaRio.Forms.DoktorFormlari.Tanimlar
{
    public partial class BebekSagligiIslemiEditForm : EditForm
    {
        public BebekSagligiIslemiEditForm()
        {
            InitializeComponent();
        }

        public new BebekSagligiIslemi CurrentEntity
        {
            // The cast throws if the base holds an entity of another type.
            get { return (BebekSagligiIslemi)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            get { return CurrentEntity.Adi; }
        }
    }
}

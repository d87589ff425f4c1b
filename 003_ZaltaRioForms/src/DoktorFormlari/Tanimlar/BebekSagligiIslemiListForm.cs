/*
 * Lists BebekSagligiIslemi records in Adi and Aciklama columns, giving the base ListForm the
 * entity's full type name and the edit form for those records.
 */
using System.Windows.Forms;
using ZaltaRio.Forms.DoktorFormlari.Tanimlar;

namespace ZaltaRio.Forms.DoktorFormlari.Tanimlar
{ 
    public partial class BebekSagligiIslemiListForm : CoreControls.Forms.ListForm
    {
        public BebekSagligiIslemiListForm()
        {
            InitializeComponent();
        }
        public override string EntityFullName
        {
            get { return "NordeZa.Entity.DoktorIslem.BebekSagligiIslemi"; }
        }

        public override CoreControls.Forms.EditForm EditForm
        {
            get
            {
                // Each read returns a fresh form instance rather than a shared one.
                return new BebekSagligiIslemiEditForm();
            }
        }
    }
}

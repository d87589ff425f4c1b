/*
 * Lists report definitions by name and description. EditForm returns a new HPRaporEditForm on
 * every access, and EntityFullName gives the entity type listed.
 */
using NordeZa.Entity.Muhasebe.Raporlama;
using CoreControls.Forms;

namespace ZaltaRio.Forms.Muhasebe.Tanimlama.HesapPlaniRaporTanimi
{
    public partial class HPRaporListForm : CoreControls.Forms.ListForm
    {
        public HPRaporListForm()
        {
            InitializeComponent();
        }

        public override EditForm EditForm
        {
            get { return new HPRaporEditForm(); }
        }

        public override string EntityFullName
        {
            get { return typeof(HPDinamikRapor).FullName; }
        }
    }
}

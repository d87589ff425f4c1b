/*
 * Loads HizmetTuruUstGrubu records from Service into an editable grid with sales and purchase
 * account-plan pickers. A change event from the list makes Save writable, and Kaydet writes the
 * list back with Update before making Save read-only again.
 */
using System;
using System.Windows.Forms;
using CoreControls.Forms;
using static Core.Model.Utility;
using System.Drawing.Text;
using Core.Model;
using NordeZa.Entity.Muhasebe;
using NordeZa.Entity;
using System.Net.Mail;
using CoreControls;

namespace ZaltaRio.Forms.Muhasebe
{
    public partial class HizmetTuruUstGrupEditForm : EditForm
    {
        EntityList<HizmetTuruUstGrubu> liste;

        public HizmetTuruUstGrupEditForm()
        {
            InitializeComponent();
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();

            // Unlike the sibling forms, no AllowNew or row-deletion limit is set after binding, so
            // the grid keeps its own defaults for adding and deleting rows.
            liste = Service.ReadCollection<HizmetTuruUstGrubu>(false, true);
            zEditGrid1.SetBingingList(liste);
            liste.DataChangeState += new EventHandler(liste_DataChangeState);
        }

        void liste_DataChangeState(object sender, EventArgs e)
        {
            Save.ReadOnly = false;
        }

        protected override void Kaydet()
        {
            // If Update throws, the next line is skipped and Save stays writable, so the user can
            // try again.
            liste.Update(null);
            Save.ReadOnly = true;
        }
     
    }
}

/*
 * Lists TediyeTipi records in a grid where ID and Adi are read-only and TutarTipi and
 * CariHesapTuru are editable text. No rows can be added or deleted. A list change makes Save
 * writable, and Kaydet writes the changes and makes Save read-only.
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
    public partial class TediyeTipiEditForm : EditForm
    {
        EntityList<TediyeTipi> liste;

        public TediyeTipiEditForm()
        {
            InitializeComponent();
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();

            liste = Service.ReadCollection<TediyeTipi>(false, true);
            zEditGrid1.SetBingingList<TediyeTipi>(liste);

            // This must follow SetBingingList, because the cast needs zEditGrid1.DataSource to
            // already be a BindingSource.
            liste.DataChangeState += new EventHandler(liste_DataChangeState);
            ((BindingSource)zEditGrid1.DataSource).AllowNew = false;
            zEditGrid1.DataGridViewControl.AllowUserToDeleteRows = false;
        }

        void liste_DataChangeState(object sender, EventArgs e)
        {
            Save.ReadOnly = false;
        }

        protected override void Kaydet()
        {
            // If Update throws, Save stays writable because the next line never runs.
            liste.Update(null);
            Save.ReadOnly = true;
        }
     
    }
}

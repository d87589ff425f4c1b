/*
 * Shows PosCihazi records in a grid where no rows can be added or deleted. Only the account-plan
 * column is editable, since ID and Adi are read-only. A change event from the list makes Save
 * writable, and Kaydet pushes the list through Update and then makes Save read-only again.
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
    public partial class PozCihaziEditForm : EditForm
    {
        EntityList<PosCihazi> liste;

        public PozCihaziEditForm()
        {
            InitializeComponent();
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            liste = Service.ReadCollection<PosCihazi>(false, true);
            zEditGrid1.SetBingingList<PosCihazi>(liste);

            // The handler is attached once, after binding. The cast to BindingSource throws
            // InvalidCastException if DataSource is anything else at this point.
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
            // Save turns read-only only after Update returns; a thrown Update leaves it writable.
            liste.Update(null);
            Save.ReadOnly = true;
        }
     
    }
}

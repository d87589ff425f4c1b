/*
 * Loads VezneKasa records, filtered on IptalFlg, into a grid where only the account-plan column is
 * editable and rows can't be added or deleted. Changes reported by the list make Save writable,
 * and Kaydet writes them back and makes Save read-only again.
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
    public partial class VezneKasaEditForm : EditForm
    {
        EntityList<VezneKasa> liste;

        public VezneKasaEditForm()
        {
            InitializeComponent();
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // Only rows whose IptalFlg equals "H" are read, so other rows neither appear in the
            // grid nor are in the list that Kaydet updates.
            Filtre iptalFiltre = new Filtre("IptalFlg", FiltreTipleri.Esit, "H");
            liste = Service.ReadCollection<VezneKasa>(iptalFiltre, false, true);
            zEditGrid1.SetBingingList<VezneKasa>(liste);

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
            // Save becomes read-only only after Update completes, so a failed write leaves it
            // available.
            liste.Update(null);
            Save.ReadOnly = true;
        }
     
    }
}

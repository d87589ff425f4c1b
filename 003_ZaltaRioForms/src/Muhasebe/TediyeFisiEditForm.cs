/*
 * Edits TediyeFisi records in a grid with no added or deleted rows. Only the account-plan column
 * is editable, and the type column's picker gets its choices through the SelectBefore handler.
 * List changes make Save writable, and Kaydet writes the list and makes Save read-only again.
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
using CoreControls.Controls.Grid;

namespace ZaltaRio.Forms.Muhasebe
{
    public partial class TediyeFisiEditForm : EditForm
    {
        EntityList<TediyeFisi> liste;

        public TediyeFisiEditForm()
        {
            InitializeComponent();
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();

            liste = Service.ReadCollection<TediyeFisi>(false, true);
            zEditGrid1.SetBingingList<TediyeFisi>(liste);

            // DataChangeState only makes Save writable. Nothing is written until Kaydet runs.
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
            liste.Update(null);
            Save.ReadOnly = true;
        }

        private void zEditGrid1_SelectBefore(object sender, CoreControls.Controls.BeforeSelectEvent e)
        {
            // A list is supplied only when the sender is TediyeTipiClm. Any other sender, such as
            // HesapPlaniClm, leaves e untouched and uses its own SelectedListForm.
            if (sender.Equals(TediyeTipiClm))
            {
                
                // The TediyeTipi list is read from Service again on every matching event rather
                // than cached, and becomes the picker's DefaultList.
                e.SelectParameter.DefaultList = Service.ReadCollection<TediyeTipi>(false, true);
            }
        }
    }
}

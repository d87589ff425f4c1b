/*
 * Shows the Hizmet records in an editable grid that allows no added or deleted rows. Any change
 * reported by the bound list enables Save, and Kaydet writes the list back and disables Save
 * again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CoreControls.Controls;
using CoreControls.Forms;
using Core.Model;
using static Core.Model.Utility;
using NordeZa.Entity.Fenromex;

namespace ZaltaRio.Forms.Muhasebe
{
    public partial class HizmetEditForm : EditForm
    {
        private EntityList<Hizmet> liste;

        public HizmetEditForm()
        {
            InitializeComponent();
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // The same list is bound to the grid and later passed to Update, so grid edits reach
            // the save.
            this.liste = Service.ReadCollection<Hizmet>(false, true);
            this.zEditGrid1.SetBingingList(this.liste);
            this.liste.DataChangeState += new EventHandler(liste_DataChangeState);
            this.zEditGrid1.DataSource.AllowNew = false; //Hizmetler sistemden beslenecektir kayıt eklenmesine izin verilmeyecek
            this.zEditGrid1.DataGridViewControl.AllowUserToDeleteRows = false;       //Hizmetler kullanıcı tarafından silinmeyecek
        }

        private void liste_DataChangeState(object sender, EventArgs e)
        {
            this.Save.ReadOnly = false;
        }

        protected override void Kaydet()
        {
            this.liste.Update(null);
            // Save stays disabled until liste_DataChangeState fires again.
            this.Save.ReadOnly = true;
        }
    }
}

/*
 * After the base form initializes, loads every CihazTetkik row whose CihazID equals 17 into an
 * edit grid. Saving calls Update on that whole list in place of the base Kaydet.
 */
using System.ComponentModel;
using System.Windows.Forms;
using CoreControls.Forms;

using NordeZa.Entity;
using NordeZa.Entity.Fenromex;
using CoreControls.Controls;
using Core.Model;
using static Core.Model.Utility;

namespace ZaltaRio.Forms.Fenromex.Lab
{
    public partial class CihazTetkikEditForm : EditForm
    {
        EntityList<CihazTetkik> list;

        public CihazTetkikEditForm()
        {
            InitializeComponent();
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            Filtre filtre = new Filtre("CihazID", FiltreTipleri.Esit, 17L);
            this.list = Service.ReadCollection<CihazTetkik>(filtre, true, false, null);
            this.zEditGrid1.SetBingingList<CihazTetkik>(this.list);
            // The user can edit rows in the grid but cannot delete them.
            this.zEditGrid1.DataGridViewControl.AllowUserToDeleteRows = false;
            this.Save.ReadOnly = false;
        }

        protected override void Kaydet()
        {
            this.list.Update(null);
        }
    }
}

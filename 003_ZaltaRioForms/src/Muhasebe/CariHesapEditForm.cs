/*
 * Shows every CariHesap in an editable grid where existing rows can be changed but not added or
 * deleted. Any change in the list unlocks the Save command, and saving writes the whole list back
 * and locks Save again. A "Hesap Oluştur" command builds account plans for the currently selected
 * row.
 */
using System;
using CoreControls.Controls;
using NordeZa.Entity.Muhasebe;
using static Core.Model.Utility;
using Core.Model;
using Core.Model.Exceptions;
using CoreControls.Forms;
using ZaltaRio.Forms.GenelSecim;

namespace ZaltaRio.Forms.Muhasebe
{
    public partial class CariHesapEditForm : EditForm
    {
        /// <summary>
        /// Loaded once in AfterInitialize; the grid edits these same objects, so Kaydet only has to
        /// write this list back.
        /// </summary>
        private EntityList<CariHesap> liste;

        public CariHesapEditForm()
        {
            InitializeComponent();
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();

            liste = Core.Model.Utility.Service.ReadCollection<CariHesap>(false, true);

            zEditGrid1.SetBingingList(liste);
            // Any data change reported by the list re-enables Save, undoing the read-only state
            // that Kaydet leaves behind.
            liste.DataChangeState += new EventHandler(liste_DataChangeState);
            ((System.Windows.Forms.BindingSource)(this.zEditGrid1.DataSource)).AllowNew = false;
            ((System.Windows.Forms.DataGridView)(this.zEditGrid1.DataGridViewControl)).AllowUserToDeleteRows = false;
            zCommandHesapOlustur.Execute += new EventHandler(zCommandHesapOlustur_Execute);
        }

        void zCommandHesapOlustur_Execute(object sender, EventArgs e)
        {
            CariHesap current = zEditGrid1.Current<CariHesap>();
            // Acts only on whichever row is selected in the grid when the command runs.
            current.HesapPlanlariniOtomatikOlustur();
        }

        void liste_DataChangeState(object sender, EventArgs e)
        {
            this.Save.ReadOnly = false;
        }
        protected override void Kaydet()
        {
            liste.Update(null);
            // Save stays locked until the list raises its next change event.
            this.Save.ReadOnly = true;
        }


    }
}

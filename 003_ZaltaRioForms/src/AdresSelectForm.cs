/*
 * Lets the user pick an SbtAdres record in steps through four cascading pickers, then search the
 * fifth level. Each picker asks for records of one SeviyeNo level (1 to 4) when it opens. From the
 * second picker on, the choices are limited to children of the value chosen in the previous box.
 * The search command loads level-5 records under the fourth pick into the grid. That command
 * handler is attached only in AfterInitialize.
 */
using System;
using System.Windows.Forms;
using Core.Model;
using static Core.Model.Utility;
using CoreControls.Controls;
using NordeZa.Entity.Fenromex;

namespace ZaltaRio.Forms
{
    public partial class AdresSelectForm : CoreControls.Forms.ListForm
    {
        public AdresSelectForm()
        {
            InitializeComponent();
        }

        public override string EntityFullName
        {
            get { return "NordeZa.Entity.Fenromex.SbtAdres"; }
        }

        /// <summary>
        /// Runs before the first picker opens and offers every level-1 record, with no parent
        /// restriction.
        /// </summary>
        private void zSelectedTextBox1_SelectBefore(object sender, BeforeSelectEvent e)
        {
            Filtre filtre = new Filtre("SeviyeNo", FiltreTipleri.Esit, 1);
            e.SelectParameter.DefaultList = Service.ReadCollection<SbtAdres>(filtre);  
        }

        private void zSelectedTextBox2_SelectBefore(object sender, BeforeSelectEvent e)
        {
            Filtre filtre = new Filtre("SeviyeNo", FiltreTipleri.Esit, 2);
            // Parent must equal the first box's current selection, read each time this picker
            // opens. Changing box 1 therefore changes what box 2 offers, but this code does not
            // clear picks already made in boxes 2 to 4.
            filtre.Ve("Parent", FiltreTipleri.Esit, this.zSelectedTextBox1.SelectedValue);
            e.SelectParameter.DefaultList = Service.ReadCollection<SbtAdres>(filtre);
        }

        private void zSelectedTextBox3_SelectBefore(object sender, BeforeSelectEvent e)
        {
            Filtre filtre = new Filtre("SeviyeNo", FiltreTipleri.Esit, 3);
            filtre.Ve("Parent", FiltreTipleri.Esit, this.zSelectedTextBox2.SelectedValue);
            e.SelectParameter.DefaultList = Service.ReadCollection<SbtAdres>(filtre);
        }

        private void zSelectedTextBox4_SelectBefore(object sender, BeforeSelectEvent e)
        {
            Filtre filtre = new Filtre("SeviyeNo", FiltreTipleri.Esit, 4);
            filtre.Ve("Parent", FiltreTipleri.Esit, this.zSelectedTextBox3.SelectedValue);
            e.SelectParameter.DefaultList = Service.ReadCollection<SbtAdres>(filtre);
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // Subscribed after base initialization; the designer only binds the button to this
            // command.
            zCommandGoster.Execute += new EventHandler(zCommandGoster_Execute);
            zSelectedTextBox1.Focus();
        }

        void zCommandGoster_Execute(object sender, EventArgs e)
        {
            Filtre filtre = new Filtre("SeviyeNo", FiltreTipleri.Esit, 5);
            // Iceren matches names containing the typed text, joined by Ve with the level-5 and
            // parent conditions.
            filtre.Ve("Adi", FiltreTipleri.Iceren, this.zTextBoxAra.Text);
            filtre.Ve("Parent", FiltreTipleri.Esit, this.zSelectedTextBox4.SelectedValue);
            this.zGrid.SetBingingList(Service.ReadCollection<SbtAdres>(filtre));
        }
    }
}

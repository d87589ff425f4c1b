/*
 * Edits a PersonelMaasBordro payroll record. InitForm binds the two edit grids to the entity's
 * other-receivables and deductions lists, and AfterInitialize hooks five commands to handlers.
 * Four handlers each call one entity method, for advances, carry-over, progress payment or salary.
 * The fifth runs those four commands in a fixed order.
 */
using CoreControls.Forms;
using ZaltaRio.Forms;
using System;

using System.Windows.Forms;
using NordeZa.Entity.Muhasebe;
using ZaltaRio.Forms.Muhasebe.Tanimlama;
using ZaltaRio.Forms.PersonelForms;
using ZaltaRio.Forms.YeniPersonel;

namespace ZaltaRio.Forms.YeniPersonel
{
    public partial class PersonelMaasBordroEditForm : EditForm
    {
        public PersonelMaasBordroEditForm()
        {
            InitializeComponent();
        }

        new public PersonelMaasBordro CurrentEntity
        {
            // Casts the base entity, so a base entity of any other type throws
            // InvalidCastException here.
            get { return (PersonelMaasBordro)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        public override void InitForm()
        {
            base.InitForm();

            // Needs CurrentEntity already set; a null entity throws here.
            zEditGridDigerAlacaklar.SetBingingList(CurrentEntity.DigerAlacaklari);
            zEditGridKesintiler.SetBingingList(CurrentEntity.Kesintileri);

        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();


            // Each += adds one handler, so calling AfterInitialize twice would run every entity
            // method twice per command.
            zCommandAvanslariniBul.Execute += new EventHandler(zCommandAvanslariniBul_Execute);
            zCommandDevirBul.Execute += new EventHandler(zCommandDevirBul_Execute);
            zCommandHakedisiniBul.Execute += new EventHandler(zCommandHakedisiniBul_Execute);
            zCommandMaasiniBul.Execute += new EventHandler(zCommandMaasiniBul_Execute);
            zCommandTumBilgileriTopla.Execute += new EventHandler(zCommandTumBilgileriTopla_Execute);
        }

        private void zCommandTumBilgileriTopla_Execute(object sender, EventArgs e)
        {
            // Goes through the commands rather than the entity, so each step runs its own Execute
            // handler in this order.
            zCommandAvanslariniBul.Exec();
            zCommandDevirBul.Exec();
            zCommandHakedisiniBul.Exec();
            zCommandMaasiniBul.Exec();
        }
        private void zCommandMaasiniBul_Execute(object sender, EventArgs e)
        {
            this.CurrentEntity.MaasiniBul();

        }

        private void zCommandHakedisiniBul_Execute(object sender, EventArgs e)
        {
            this.CurrentEntity.HakedisiniBul();
        }

        private void zCommandDevirBul_Execute(object sender, EventArgs e)
        {
            this.CurrentEntity.OncekiAydanDevriniAl();
        }

        private void zCommandAvanslariniBul_Execute(object sender, EventArgs e)
        {
            this.CurrentEntity.AvanslariBul();
        }

    }
}

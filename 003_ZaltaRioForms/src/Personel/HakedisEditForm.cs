/*
 * An edit form for a PersonelHakedisi entity. The designer binds personnel, amount, date and
 * description fields to the shared entity source. The "Hakedişini Getir" command is wired in
 * AfterInitialize; it asks for a start and an end date, then passes both to the entity's
 * HakedisiniSetEt.
 */
using System;
using System.Windows.Forms;

using Core.Model;
using CoreControls.Controls;
using NordeZa.Entity;
using NordeZa.Entity.Muhasebe;
using CoreControls.Controls.Comm;
using CoreControls;

namespace ZaltaRio.Forms.PersonelForms
{
    public partial class HakedisEditForm : CoreControls.Forms.EditForm
    {
        public HakedisEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Typed view of the base entity; the cast throws if the base holds any other type.
        /// </summary>
        public NordeZa.Entity.Muhasebe.PersonelHakedisi CurrentEntity
        {
            get
            {
                return (NordeZa.Entity.Muhasebe.PersonelHakedisi)base.CurrentEntity;
            }
            set
            {
                base.CurrentEntity = value;
            }
        }

        protected override string Caption
        {
            // Throws if Personel is still null, as on a fresh record.
            get { return CurrentEntity.Personel.TamAdi; }
        }

        public override void AfterInitialize()
        {
            base.AfterInitialize();
            // Attached once per AfterInitialize call; a second call would run the handler twice
            // per command.
            zCommandHakedisiniBul.Execute += new EventHandler(zCommandHakedisiniBul_Execute);
        }

        void zCommandHakedisiniBul_Execute(object sender, EventArgs e)
        {
            // Both prompts open prefilled with the service's current date; cancelling either
            // leaves the entity untouched.
            object txtBasTarih = Core.Model.Service.CurrentDateTime;
            object txtBitTarih = Core.Model.Service.CurrentDateTime;

            if (FenromexTools.Araclar.InputBoxShow("Hakediş Alınması İçin Başlangıç Tarihi Belirtiniz.", CoreControls.InputType.DateTime, ref txtBasTarih) == DialogResult.Cancel)
                return;
            if (FenromexTools.Araclar.InputBoxShow("Hakediş Alınması İçin Bitiş Tarihi Belirtiniz.", CoreControls.InputType.DateTime, ref txtBitTarih) == DialogResult.Cancel)
                return;

            // The casts assume InputBoxShow wrote DateTime values back through the ref arguments.
            CurrentEntity.HakedisiniSetEt((DateTime)txtBasTarih, (DateTime)txtBitTarih);
        }
    }
}

/*
 * Lets the user pick an accounting firm and period, then points the active database at the chosen
 * period. The combo boxes write their selections straight into the shared
 * Bellek.AktifFirmaDonemSecim object, and Tamam reads it back from there.
 */
using System;
using System.Windows.Forms;
using CoreControls.Forms;
using NordeZa.Entity;
using Core.Model.Cache;
using static Core.Model.Utility;
using CoreControls.Controls.ComboBox;
using Core.Model.Exceptions;
using NordeZa.Entity.Muhasebe;
using CoreControls.Controls;

namespace ZaltaRio.Forms.Muhasebe {
    public partial class MuhasebeFirmaVeDonemSelectForm : BaseForm {

        public MuhasebeFirmaVeDonemSelectForm()
            : base() {
            InitializeComponent();
            // Bellek nesnesinin referansı da binding içinde kaynak olarak kullanılıyor.
            zEntitySourceGenel.Add(Bellek.AktifFirmaDonemSecim);
            // These lists only supply the combo options. The chosen values are stored on the
            // object added above.
            zEntitySourceFirma.DataSource = Bellek.AktifFirmaDonemSecim.Firmalar;
            zEntitySourceDonem.DataSource = Bellek.AktifFirmaDonemSecim.Donemler;
        }

        public override void AfterInitialize() {
            base.AfterInitialize();
            zCommandKapat.Execute += new EventHandler(zCommandKapat_Execute);
            zCommandTamam.Execute += new EventHandler(zCommandTamam_Execute);
            zEntityComboBox1.BindField();
            zEntityComboBox2.BindField();
            zEntityComboBox1.Parent = this;
            zEntityComboBox2.Parent = this;
        }

        void zCommandTamam_Execute(object sender, EventArgs e) {
            // Validation runs first so that the combo values are pushed into the shared object
            // before IsOk is checked.
            Validate(true);
            if (Bellek.AktifFirmaDonemSecim.IsOk) {
                // The database name, display name and server name are all set to the chosen year,
                // e.g. 2024 becomes "2024".
                Service.AktifDatabase.DatabaseName = Bellek.AktifFirmaDonemSecim.Donem.Yil.ToString();
                Service.AktifDatabase.Name = Bellek.AktifFirmaDonemSecim.Donem.Yil.ToString();
                Service.AktifDatabase.ServerName = Bellek.AktifFirmaDonemSecim.Donem.Yil.ToString();
                // The chart-of-accounts cache is cleared before the settings-changed notice, so
                // later reads load data from the new period.
                Cache.CleareCache<HesapPlani>();
                Service.AktifDatabase.AyarlarDegisti();
                Close();
            } else {
                // An incomplete selection throws, and the form stays open.
                throw new NullException("Eksik Seçim Yaptınız.", (Core.Model.BaseEntity)null);
            }
        }

        void zCommandKapat_Execute(object sender, EventArgs e) {
            Close();
        }
    }
}

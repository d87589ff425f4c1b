/*
 * Shows one account as a read-only summary, with header fields bound to the entity source and tabs
 * whose grids are filled from the entity's collections each time a tab is selected. The
 * delivery-tracking tab has commands that mark rows paid or unpaid and lock or unlock them. Each
 * command edits the row object, writes it through a new DbSession and, for payment changes,
 * recomputes the three delivery totals in the header. The movements tab saves edits through the
 * account's movement list. The sub-account grid opens another instance of this same form. InitForm
 * reads CurrentEntity, so the entity must be set before it runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Core.Model;
using Core.Model.Exceptions;
using static Core.Model.Utility;
using CoreControls;
using CoreControls.Controls;
using CoreControls.Controls.Grid;
using CoreControls.Controls.Comm;
using CoreControls.Forms;
using NordeZa.Entity.Muhasebe;
using static ZaltaRio.FenromexTools;

namespace ZaltaRio.Forms.Muhasebe.Finans
{
   public partial class CariHesapKurumEditForm : EditForm
    {
        public CariHesapKurumEditForm()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Hides the base property with a typed cast; if the base entity is not a CariHesapView,
        /// the getter throws InvalidCastException.
        /// </summary>
        public new CariHesapView CurrentEntity
        {
            get { return (CariHesapView)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }


        /// <summary>
        /// The command objects are created in InitializeComponent, so their handlers can only be
        /// attached after it has run.
        /// </summary>
        public override void AfterInitialize()
        {
            base.AfterInitialize();

            zCommandOdendi.Execute += zCommandOdendi_Execute;

            zCommandOdenmedi.Execute += zCommandOdenmedi_Execute;

            zCommandKilidiKaldir.Execute += zCommandKilidiKaldir_Execute;

            zCommandKilitle.Execute += zCommandKilitle_Execute;

            zCommandKaydet.Execute += zCommandKaydet_Execute;
        }

        private void zCommandKaydet_Execute(object sender, EventArgs e)
        {
            // Commits any uncommitted cell edit in the movements grid before saving; an in-progress
            // value is written, not discarded.
            zEditGridHareketler.DataGridViewControl.EndEdit();

            // Saves the whole movement list of the underlying account, not only the edited row.
            CurrentEntity.CariHesap.Hareketler.Update(null);
        }

        public override void InitForm()
        {
            base.InitForm();

            // Binds the first page directly, because the designer already shows it (SelectedIndex
            // 0), so its grid is filled without the user switching tabs.
            zTabControl1_Selected(FaturaTeslimTakip, new TabControlEventArgs(FaturaTeslimTakip, 0, TabControlAction.Selected));

            FaturaTeslimToplamlariniSetEt();
        }

        void zCommandKilitle_Execute(object sender, EventArgs e)
        {
            FaturaTeslimTakip faturaTakip = zEditGridFaturaTakip.Current<FaturaTeslimTakip>();

            if (faturaTakip == null)
                throw new NullException("Seçim Yapınız.");

            // Lock state is the string "E" (locked) or "H" (unlocked). The user name stored on
            // lock is what the unlock check compares against.
            if (faturaTakip.Kilitli == "E")
                throw new NullException("Seçili Takip Zaten Kilitli");

            using (var session = new DbSession())
            {
                // The row object is changed before Update, so if Update throws, the grid still
                // shows the new values.
                faturaTakip.Kilitli = "E";
                faturaTakip.KilitleyenKullanici = Core.Model.Utility.Service.AktifKullanici.UserName;
                faturaTakip.Setting().Update(session);
            }

        }

        void zCommandKilidiKaldir_Execute(object sender, EventArgs e)
        {
            FaturaTeslimTakip faturaTakip = zEditGridFaturaTakip.Current<FaturaTeslimTakip>();

            if (faturaTakip == null)
                throw new NullException("Seçim Yapınız.");

            if (faturaTakip.Kilitli == "H")
                throw new NullException("Seçili Takip Zaten Kilitli Değil");

            // Only the locking user may unlock. A Kilitli value other than "E" or "H" passes both
            // checks and is unlocked.
            if (faturaTakip.Kilitli == "E" && faturaTakip.KilitleyenKullanici != Core.Model.Utility.Service.AktifKullanici.UserName)
                throw new NullException("Seçili Takip Sadece Kiliti Yapan Kullanıcı Tarafından Açılabilir.");

            using (var session = new DbSession())
            {
                faturaTakip.Kilitli = "H";
                faturaTakip.KilitleyenKullanici = null;
                faturaTakip.Setting().Update(session);
            }
        }

        void zCommandOdenmedi_Execute(object sender, EventArgs e)
        {
            // Unlike the other commands, this one acts on every selected row, not only the current
            // one.
            EntityList<FaturaTeslimTakip> faturaTakipleri = zEditGridFaturaTakip.Currents<FaturaTeslimTakip>();

            if (faturaTakipleri.Count == 0)
                throw new NullException("Seçim Yapınız.");

            if (Araclar.ShowMessageSoru("Seçili Takipleri ÖdenMEdi olarak İşaretleyeceksiniz.\nDevam Etmek İstiyormusunuz?") == DialogResult.No)
                return;

            foreach (FaturaTeslimTakip item in faturaTakipleri)
            {
                // Each row is saved in its own session, so a failure partway through leaves the
                // earlier rows saved.
                using (var session = new DbSession())
                {
                    item.Odendi = "H";
                    // A cleared payment is stored as DateTime.MinValue with amount 0, so the row
                    // drops out of the paid total.
                    item.OdemeTarihi = DateTime.MinValue;
                    item.OdemeTutari = 0;
                    item.Setting().Update(session);
                }
            }

            FaturaTeslimToplamlariniSetEt();
        }
        
        void zCommandOdendi_Execute(object sender, EventArgs e)
        {
            FaturaTeslimTakip faturaTakip = zEditGridFaturaTakip.Current<FaturaTeslimTakip>();

            if (faturaTakip == null)
                throw new NullException("Seçim Yapınız.");

            // The input box starts with the full row amount. The later cast to decimal throws
            // InvalidCastException if the box returns any other boxed type.
            object tutar = faturaTakip.Tutar;

            if (Araclar.InputBoxShow("Ödendiği Tutarı Belirtiniz.", InputType.Number, ref tutar) == DialogResult.Cancel)
                return;

            object date = Core.Model.Service.CurrentDateTime;

            if (Araclar.InputBoxShow("Ödendiği Tarihi Belirtiniz.", InputType.Date, ref date) == DialogResult.Cancel)
                return;

            DateTime dt;

            try
            {
                // Goes through the string form, so parsing follows the current culture; any
                // failure becomes a NullException with a user message.
                dt = DateTime.Parse(date.ToString());
            }
            catch (Exception)
            {
                throw new NullException("Tarih'i Yanlış Girdiniz.");
            }

            using (var session = new DbSession())
            {
                faturaTakip.Odendi = "E";
                faturaTakip.OdemeTarihi = dt;
                faturaTakip.OdemeTutari = (decimal)tutar;
                faturaTakip.Setting().Update(session);
            }

            FaturaTeslimToplamlariniSetEt();
        }

        /// <summary>
        /// Rebinds from the entity on every selection, so reselecting a tab shows the current
        /// contents of its collection.
        /// </summary>
        void zTabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == Faturalar)
            {
                zEditGridTumFaturalar.SetBingingList<Fatura>(CurrentEntity.Faturalar);
            }
            else if (e.TabPage == Alacaklar)
            {
                zEditGridTahsilatlar.SetBingingList<VezneKasaAlindisi>(CurrentEntity.Tahsilatlar);
            }
            else if (e.TabPage == FaturaTeslimTakip)
            {
                zEditGridFaturaTakip.SetBingingList<FaturaTeslimTakip>(CurrentEntity.FaturaTakipleri);
            }
            else if (e.TabPage == CariHareketler)
            {
                zEditGridHareketler.SetBingingList<AnlasmaliKurumHareket>(CurrentEntity.CariHesap.Hareketler);
            }
            else if (e.TabPage == TumCariHesaplari)
            {
                zEditGridTumCariHesaplari.SetBingingList<CariHesapView>(CurrentEntity.AltCariHesapView);
            }
        }

        /// <summary>
        /// Sums over all tracking rows. Example: amounts 100 and 250 with payments 100 and 0 give
        /// 350, 100 and a remainder of 250. An empty list gives three zeros.
        /// </summary>
        private void FaturaTeslimToplamlariniSetEt()
        {
            decimal tutar = 0;
            decimal odenenTutar = 0;
            decimal kalanTutar = 0;

            foreach (FaturaTeslimTakip item in CurrentEntity.FaturaTakipleri)
            {
                tutar += item.Tutar;

                odenenTutar += item.OdemeTutari;
            }

            kalanTutar = tutar - odenenTutar;

            zCurrencyTextBoxTeslimEdilenToplamTutar.NumericValue = tutar;

            zCurrencyTextBoxOdenenToplam.NumericValue = odenenTutar;

            zCurrencyTextBoxKalanTutar.NumericValue = kalanTutar;
        }

        private void zEditGridFaturaTakip_RowPrePaint(object sender, DataGridViewRowPaintEventArgs e)
        {
            FaturaTeslimTakip ft = e.GetValue<FaturaTeslimTakip>();

            if (ft == null)
                return;

            // Rows with nothing left to pay are drawn with a gold background. Rows with no entity
            // are left as they are.
            if (ft.KalanTutar == 0)
            {
                e.SatirZeminRengi = System.Drawing.Color.Gold;
            }
        }

        private void zEditGridTumCariHesaplari_DuzenleCommandExecute(object sender, EventArgs e)
        {
            // Opens a fresh instance of this form in Edit state with the sub-account grid's data
            // source.
            CariHesapKurumEditForm editForm = new CariHesapKurumEditForm();

            Araclar.ShowForm(editForm, zEditGridTumCariHesaplari.DataSource, State.Edit);
        }

    }
}

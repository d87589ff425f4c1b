/*
 * Edits one Personel's current-account movements. The movements are shown in a read-only grid that
 * InitForm binds to CurrentEntity.CariHareketleri. AfterInitialize wires five commands and nests
 * two of them under the grid's add command. Those commands add movements from the stored salary,
 * from a doctor's summed earnings for a chosen month, through a payment voucher form, or through
 * the movement entry form; one more command reports monthly balances. The grid's edit and inspect
 * commands both go through Degistir, which picks a form from the selected row.
 */
using System;
using System.Windows.Forms;
using CoreControls.Forms;
using CoreControls.Forms.ReportViewer;
using Core.Model;
using Core.Model.Db;
using NordeZa;
using CoreControls.Controls;
using static ZaltaRio.FenromexTools;
using NordeZa.Entity.Muhasebe;
using Core.Model.Exceptions;
using NordeZa.Entity.Muhasebe.Raporlama;
using static NordeZa.Entity.Bellek;

namespace ZaltaRio.Forms.Muhasebe
{
    public class PersonelCariEditForm : EditForm
    {
        public PersonelCariEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Typed view of the base entity; the getter casts, so assigning anything but a Personel
        /// makes later reads throw InvalidCastException.
        /// </summary>
        public new Personel CurrentEntity
        {
            get { return (Personel)base.CurrentEntity; }
            set { base.CurrentEntity = value; }
        }

        protected override string Caption
        {
            get
            {
                return CurrentEntity.TamAdi;
            }
        }

        /// <summary>
        /// Handlers are attached only after base initialization.
        /// </summary>
        public override void AfterInitialize()
        {
            base.AfterInitialize();

            zCommandAlacak.Execute += new EventHandler(zCommandAlacak_Execute);
            zCommandBorc.Execute += new EventHandler(zCommandBorc_Execute);
            zCommandAylikDagilimlar.Execute += new EventHandler(zCommandAylikDagilimlar_Execute);
            zCommandMaasEkle.Execute += new EventHandler(zCommandMaasEkle_Execute);
            zCommandHakedisdenEkle.Execute += new EventHandler(zCommandHakedisdenEkle_Execute);


            // The grid's general command list must contain a command named zCommandEkle, or Find
            // returns null and this line throws.
            zEditGrid1.zGenelKomutlar.Komutlar.Find(k => k.Name == "zCommandEkle").Komutlar.Add(zCommandAlacak);
            zEditGrid1.zGenelKomutlar.Komutlar.Find(k => k.Name == "zCommandEkle").Komutlar.Add(zCommandBorc);
            // Runs after both commands are nested so the toolbar is set up with them.
            zEditGrid1.ToolBarSetEt();

        }

        public override void InitForm()
        {
            base.InitForm();
           // Ekle calls elsewhere in this form add to this same collection.
           zEditGrid1.SetBingingList<PersonelCariHareket>(CurrentEntity.CariHareketleri);
        }

        void zCommandHakedisdenEkle_Execute(object sender, EventArgs e)
        {
            // Kept as object because InputBoxShow takes it by ref; it is cast to DateTime wherever
            // it is used.
            object tarih = Service.CurrentDateTime;
            if (Araclar.InputBoxShow("Hakedişin Hesaplanacağı ve Cari Hesaba Yazılacağı Tarihi Belirtiniz.",
                CoreControls.InputType.Date, ref tarih) == DialogResult.Cancel)
            {
                return;
            }

            // The personnel ID is used as the doctor ID in the earnings function.
            DataParameterCollection pr = new DataParameterCollection("pDoktor", CurrentEntity.ID);
            pr.Add("pYil", ((DateTime)tarih).Year);
            pr.Add("pAy", ((DateTime)tarih).Month);

            string q = @"SELECT SUM(KURUMDAN_PAY + HASTADAN_PAY) AS Tutar FROM dbo.DOKTOR_HAKKEDIS_TABLE()
                        WHERE DOKTOR_ID = @pDoktor AND
                        DATEPART(YEAR,TARIH) = @pYil  AND
                        DATEPART(MONTH,TARIH) = @pAy ";

            var el = Service.RunCustomQuery<DoktorHakedisOzet>(q, pr);

            // Any row returned, even one with a zero or negative total, passes this check; the
            // next check rejects a total of zero or less.
            if (el.Count == 0)
            {
                throw new NullException("Daha Önceden Hesaplanmış Hakediş Bulunamadı.");
            }

            var doh = el.GetEntity<DoktorHakedisOzet>(0);
            if (doh.Tutar <= 0)
            {
                throw new NullException("Doktor hakedişinden Gelen Rakam 0 veya 0 dan Küçüktür." + doh.Tutar.ToString("N"));
            }

            var msg = Araclar.ShowMessageSoru("Doktor'un Hakediş Tutarı Olan " + doh.Tutar.ToString("C") + " Fix Ücret ve Avanslar Düşülerek mi? Eklensin.");
            if (msg == DialogResult.Cancel) return;

            // Yes nets out this month's existing debits, No adds the full amount, and Cancel
            // returned above.
            if (msg == DialogResult.Yes)
            {
                decimal eklenmisToplamhak = 0;
                foreach (var item in CurrentEntity.CariHareketleri)
                {
                    // Year and month must both match the chosen date. Example: earnings 10000 and
                    // debits 2500 and 1500 in that month give a credit of 10000 − 4000 = 6000.
                    if (item.Tarih.Year == ((DateTime)tarih).Year)
                        if (item.Tarih.Month == ((DateTime)tarih).Month)
                        {
                            eklenmisToplamhak = eklenmisToplamhak + item.BorcTutari;
                        }
                }


                PersonelCariHareket ph = Service.CreateEntity<PersonelCariHareket>();
                ph.Aciklama = "Doktor Hakedişinden Otomatik Ekleme";
                ph.AlacakTutari = doh.Tutar - eklenmisToplamhak;
                ph.Tarih = (DateTime)tarih;
                CurrentEntity.CariHareketleri.Ekle(ph);
            }
            else
            {
                PersonelCariHareket ph = Service.CreateEntity<PersonelCariHareket>();
                ph.Aciklama = "Doktor Hakedişinden Otomatik Ekleme";
                ph.AlacakTutari = doh.Tutar;
                ph.Tarih = (DateTime)tarih;
                CurrentEntity.CariHareketleri.Ekle(ph);
            }


        }

        /// <summary>
        /// Adds one credit equal to the stored salary; Tarih is not set here.
        /// </summary>
        void zCommandMaasEkle_Execute(object sender, EventArgs e)
        {
            if (CurrentEntity.Maas <= 0)
            {
                throw new NullException("Tanımlı Maaş Tutarı 0 Olduğundan Eklenemez.");
            }

            PersonelCariHareket ph = Service.CreateEntity<PersonelCariHareket>();
            ph.Aciklama = "Otomatik Maaş Ekleme";
            ph.AlacakTutari = CurrentEntity.Maas;
            CurrentEntity.CariHareketleri.Ekle(ph);
        }

        void zCommandAylikDagilimlar_Execute(object sender, EventArgs e)
        {

            // Title and full name, passed to the report as its Bilgi parameter; Unvan must not be
            // null.
            string bilgi = (CurrentEntity.Unvan.Adi + " " + CurrentEntity.TamAdi);

            // One row per year and month of this person's movements. OncekiKalan is
            // dbo.PersonelBakiye for the month before, and Kalan adds that month's credits and
            // subtracts its debits. Example: 1000 carried, 5000 credit, 3500 debit gives 2500.
            // Rows are sorted by Yil, then Ay.
            const string q = @"select
                    datepart(month,buAy.Tarih) as 'Ay',
                    datepart(year,buAy.Tarih) as 'Yil',
                    dbo.PersonelBakiye(Personel_ID,datepart(year,dateadd(month,-1,Tarih)),datepart(month,dateadd(month,-1,Tarih))) as 'OncekiKalan',
                    Sum(isnull(buAy.AlacakTutari,0)) as 'Alacagi',
                    dbo.PersonelBakiye(Personel_ID,datepart(year,dateadd(month,-1,Tarih)),datepart(month,dateadd(month,-1,Tarih))) + Sum(isnull(buAy.AlacakTutari,0)) as 'ToplamAlacagi',
                    Sum(isnull(buAy.BorcTutari,0)) as 'Borcu',
                    dbo.PersonelBakiye(Personel_ID,datepart(year,dateadd(month,-1,Tarih)),datepart(month,dateadd(month,-1,Tarih))) +  Sum(isnull(buAy.AlacakTutari,0)) - Sum(isnull(buAy.BorcTutari,0)) as 'Kalan'
                    from 
                    PersonelCariHareket2008 buAy
                    where
                    buAy.Personel_ID = @pPersonel_ID
                    group by 
                    datepart(year,buAy.Tarih),
                    datepart(month,buAy.Tarih),
                    Personel_ID,
                    datepart(year,dateadd(month,-1,Tarih)),
                    datepart(month,dateadd(month,-1,Tarih))
                    order by 2,1";

            EntityList<PersonelOdemeTablosu> rs = Service.RunCustomQuery<PersonelOdemeTablosu>(q, new DataParameterCollection("pPersonel_ID", CurrentEntity.ID));

            BindingSource bs = new BindingSource();
            bs.DataSource = rs;
            ZReportViewer rw = new ZReportViewer();

            // The report path is the configured folder plus the file name; the string array names
            // the report data source that the binding source fills.
            rw.SetReportParameters(NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "PersonelOdemeTablosu.rdlc",
               new BindingSource[] { bs }, new[] { "NordeZa_Entity_Muhasebe_Raporlama_PersonelOdemeTablosu" },
               new RaporParametresi("HastaneAdi", NordeZa.Entity.Bellek.Parametre.HastaneAdi), new RaporParametresi("Kullanici", Core.Model.Utility.Service.AktifKullanici.UserName),
               new RaporParametresi("Bilgi", bilgi));

            rw.ShowDialog();

        }

        /// <summary>
        /// The movement joins the list only if the entry dialog is not cancelled.
        /// </summary>
        void zCommandBorc_Execute(object sender, EventArgs e)
        {
            PersonelCariHareket ph = Service.CreateEntity<PersonelCariHareket>();
            if (Araclar.ShowFormDialog(new PersonelCariHareketAlacakEditForm(), null, new ZEntitySource(ph), State.New) == DialogResult.Cancel) return;

            CurrentEntity.CariHareketleri.Ekle(ph);
        }

        /// <summary>
        /// Builds a new personnel-type voucher for this person and opens the voucher form. The
        /// dialog result is not checked; the movement created with the voucher is looked up
        /// afterwards.
        /// </summary>
        void zCommandAlacak_Execute(object sender, EventArgs e)
        {
            TediyeFisi muf = Service.CreateEntity<TediyeFisi>();
            muf.TediyeFisTipi = MuhasebeTediyeFisiTipi.Personel;
            muf.Personel = CurrentEntity;



            MPersonelTediyeFisiEditForm frm = new MPersonelTediyeFisiEditForm();
            Araclar.ShowFormDialog(frm, null, new ZEntitySource(muf), State.New);



            // Finds the stored movement whose TediyeFisi is this voucher; nothing is added if none
            // exists.
            PersonelCariHareket hareket = Core.Model.Utility.Service.ReadEntity<PersonelCariHareket>(
                new Filtre("TediyeFisi", FiltreTipleri.Esit, muf));
            if (hareket != null && !hareket.IsNull)
            {
                CurrentEntity.CariHareketleri.Ekle(hareket);
                // Marked UnChanged because it was read back from storage rather than created in
                // this form.
                hareket.Setting().ChangeState = ChangeState.UnChanged;

                // After a voucher movement is added, this form's save, save-and-close and undo
                // commands become read-only.
                Save.ReadOnly = true;
                zCommandSaveClose.ReadOnly = true;
                Undo.ReadOnly = true;

            }
        }

        void zEditGrid1_DuzenleCommandExecute(object sender, EventArgs e)
        {
            Degistir(State.Edit);
        }

        /// <summary>
        /// Receives State.Edit from the grid's edit command and State.Query from its inspect
        /// command; the grid must have a current row.
        /// </summary>
        void Degistir(State state)
        {
            PersonelCariHareket ph = zEditGrid1.Current<PersonelCariHareket>();

            // Entries with a credit amount or without a voucher open the entry form directly; all
            // others are treated as payment vouchers and open their voucher.
            if (ph.AlacakTutari > 0 || ph.TediyeFisi == null || ph.TediyeFisi.IsNull)
            {
                Araclar.ShowFormDialog(new PersonelCariHareketAlacakEditForm(), null, new ZEntitySource(ph), state);
                return;
            }

            // Voucher-backed rows open the voucher itself, not the movement.
            MPersonelTediyeFisiEditForm frm = new MPersonelTediyeFisiEditForm();
            Araclar.ShowFormDialog(frm, null, new ZEntitySource(ph.TediyeFisi), state);

        }

        void zEditGrid1_InceleCommandExecute(object sender, EventArgs e)
        {
            Degistir(State.Query);

        }

        /// <summary>
        /// Releases the designer container before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region | Designer Kodu |

        /// <summary>
        /// The grid and all its columns are read-only and ManuelEdit is off, so rows change only
        /// through the commands and dialogs. Salary and monthly-report commands go into the form's
        /// command lists here; Alacak and Borç are nested in AfterInitialize instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TarihClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AciklamaClm = new CoreControls.Controls.Grid.ZTextBoxColumn();
            this.AlacakTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.BorcTutariClm = new CoreControls.Controls.Grid.ZCurrencyBoxColumn();
            this.zLabel1 = new CoreControls.Controls.ZLabel();
            this.zTextBox1 = new CoreControls.Controls.ZTextBox();
            this.zEditGrid1 = new CoreControls.Controls.Grid.ZEditGrid();
            this.zCommandAlacak = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandBorc = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandMaasEkle = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandAylikDagilimlar = new CoreControls.Controls.Comm.ZCommand();
            this.zCommandHakedisdenEkle = new CoreControls.Controls.Comm.ZCommand();
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).BeginInit();
            this.SuspendLayout();
            // 
            // zKomutlarOzel
            // 
            this.zKomutlarOzel.Komutlar.Add(this.zCommandAylikDagilimlar);
            this.zKomutlarOzel.Komutlar.Add(this.zCommandHakedisdenEkle);
            // 
            // zKomutlarGenel
            // 
            this.zKomutlarGenel.Komutlar.Add(this.zCommandMaasEkle);
            // 
            // TarihClm
            // 
            this.TarihClm.DataPropertyName = "Tarih";
            this.TarihClm.Editable = false;
            this.TarihClm.HeaderText = "Tarih";
            this.TarihClm.Name = "TarihClm";
            // 
            // AciklamaClm
            // 
            this.AciklamaClm.DataPropertyName = "Aciklama";
            this.AciklamaClm.Editable = false;
            this.AciklamaClm.HeaderText = "Açıklama";
            this.AciklamaClm.Name = "AciklamaClm";
            this.AciklamaClm.Width = 300;
            // 
            // AlacakTutariClm
            // 
            this.AlacakTutariClm.DataPropertyName = "AlacakTutari";
            this.AlacakTutariClm.Editable = false;
            this.AlacakTutariClm.HeaderText = "Alacak Tutarı";
            this.AlacakTutariClm.Name = "AlacakTutariClm";
            this.AlacakTutariClm.Scale = 2;
            // 
            // BorcTutariClm
            // 
            this.BorcTutariClm.DataPropertyName = "BorcTutari";
            this.BorcTutariClm.Editable = false;
            this.BorcTutariClm.HeaderText = "Borç Tutarı";
            this.BorcTutariClm.Name = "BorcTutariClm";
            this.BorcTutariClm.Scale = 2;
            // 
            // zLabel1
            // 
            this.zLabel1.AutoSize = false;
            this.zLabel1.Location = new System.Drawing.Point(12, 43);
            this.zLabel1.Name = "zLabel1";
            this.zLabel1.Size = new System.Drawing.Size(44, 13);
            this.zLabel1.TabIndex = 0;
            this.zLabel1.Text = "Personel";
            // 
            // zTextBox1
            // 
            this.zTextBox1.DataSource = this.zEntitySourceGenel;
            this.zTextBox1.FieldName = "TamAdi";
            this.zTextBox1.Location = new System.Drawing.Point(79, 37);
            this.zTextBox1.Name = "zTextBox1";
            this.zTextBox1.ReadOnly = true;
            this.zTextBox1.Size = new System.Drawing.Size(269, 19);
            this.zTextBox1.TabIndex = 1;
            // 
            // zEditGrid1
            // 
            this.zEditGrid1.AramaYapilsin = true;
            this.zEditGrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zEditGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TarihClm,
            this.AlacakTutariClm,
            this.BorcTutariClm,
            this.AciklamaClm});
            this.zEditGrid1.EntityFullName = "NordeZa.Entity.Muhasebe.PersonelCariHareket";
            this.zEditGrid1.Location = new System.Drawing.Point(15, 87);
            this.zEditGrid1.ManuelEdit = false;
            this.zEditGrid1.Name = "zEditGrid1";
            this.zEditGrid1.ReadOnly = true;
            this.zEditGrid1.ShowToolBar = true;
            this.zEditGrid1.Size = new System.Drawing.Size(863, 473);
            this.zEditGrid1.TabIndex = 2;
            this.zEditGrid1.DuzenleCommandExecute += new System.EventHandler(this.zEditGrid1_DuzenleCommandExecute);
            this.zEditGrid1.InceleCommandExecute += new System.EventHandler(this.zEditGrid1_InceleCommandExecute);
            // 
            // zCommandAlacak
            // 
            this.zCommandAlacak.Name = "zCommandAlacak";
            this.zCommandAlacak.ParentForm = this;
            this.zCommandAlacak.Tag = null;
            this.zCommandAlacak.Text = "Alacak";
            // 
            // zCommandBorc
            // 
            this.zCommandBorc.Name = "zCommandBorc";
            this.zCommandBorc.ParentForm = this;
            this.zCommandBorc.Tag = null;
            this.zCommandBorc.Text = "Borç";
            // 
            // zCommandMaasEkle
            // 
            this.zCommandMaasEkle.Name = "zCommandMaasEkle";
            this.zCommandMaasEkle.ParentForm = this;
            this.zCommandMaasEkle.Tag = null;
            this.zCommandMaasEkle.Text = "Maaş\'ını Otom. Ekle";
            // 
            // zCommandAylikDagilimlar
            // 
            this.zCommandAylikDagilimlar.Name = "zCommandAylikDagilimlar";
            this.zCommandAylikDagilimlar.ParentForm = this;
            this.zCommandAylikDagilimlar.Tag = null;
            this.zCommandAylikDagilimlar.Text = "Aylık Dağılımları Göster";
            // 
            // zCommandHakedisdenEkle
            // 
            this.zCommandHakedisdenEkle.Name = "zCommandHakedisdenEkle";
            this.zCommandHakedisdenEkle.ParentForm = this;
            this.zCommandHakedisdenEkle.Tag = null;
            this.zCommandHakedisdenEkle.Text = "Haşedikten EKle";
            // 
            // PersonelCariEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 617);
            this.Controls.Add(this.zEditGrid1);
            this.Controls.Add(this.zTextBox1);
            this.Controls.Add(this.zLabel1);
            this.Name = "PersonelCariEditForm";
            this.Text = "Personel Cari Hesabı";
            ((System.ComponentModel.ISupportInitialize)(this.zEntitySourceGenel)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Holds designer components and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CoreControls.Controls.ZLabel zLabel1;
        private CoreControls.Controls.ZTextBox zTextBox1;
        private CoreControls.Controls.Grid.ZEditGrid zEditGrid1;
        private CoreControls.Controls.Comm.ZCommand zCommandAlacak;
        private CoreControls.Controls.Comm.ZCommand zCommandBorc;
        private CoreControls.Controls.Grid.ZTextBoxColumn TarihClm;
        private CoreControls.Controls.Grid.ZTextBoxColumn AciklamaClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn AlacakTutariClm;
        private CoreControls.Controls.Grid.ZCurrencyBoxColumn BorcTutariClm;
        private CoreControls.Controls.Comm.ZCommand zCommandMaasEkle;
        private CoreControls.Controls.Comm.ZCommand zCommandAylikDagilimlar;
        private CoreControls.Controls.Comm.ZCommand zCommandHakedisdenEkle;
    }
}

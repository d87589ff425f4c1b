/*
 * Lists accounting vouchers (MuhasebeFisi) and runs batch actions on them. The search command
 * builds a filter from the date range and the voucher-number box, reads the matching records,
 * sorts them newest first and binds them to the grid. The other commands work on the records
 * returned by zGrid.Currents: they export them through the Logo, Mikro or ETA builder classes, or
 * give them consecutive numbers and save each one. A Logo import reads chosen XML files and shows
 * the result in a separate selectable list. Handlers are attached in AfterInitialize, and the form
 * closes itself whenever the active database settings change.
 */
using System;
using System.Windows.Forms;
using CoreControls.Forms;
using static Core.Model.Utility;
using Core.Model;
using NordeZa.Entity.Muhasebe;
using Core.Model.Exceptions;
using CoreControls;
using static NordeZa.Entity.Bellek;
using NordeZa;
using static ZaltaRio.FenromexTools;
using NordeZa.Entity.Muhasebe.Mikro;
using System.Xml;
using NordeZa.Entity.Muhasebe.Logo;
using NordeZa.Entity.Muhasebe.Eta;


namespace ZaltaRio.Forms.Muhasebe
{
    public partial class MuhasebeFisiListForm : ListFormExpando
    {
        public MuhasebeFisiListForm()
        {
            InitializeComponent();
        }

        #region Overrides

        /// <summary>
        /// Returns a new, empty list, so nothing is loaded when the form opens; rows only appear
        /// once the search command runs.
        /// </summary>
        public override IEntityList Listele()
        {
            return new EntityList<MuhasebeFisi>();
        }

        public override EditForm EditForm
        {
            get { return new MuhasebeFisiEditForm(); }
        }

        public override string EntityFullName
        {
            get
            {
                return typeof(MuhasebeFisi).FullName;
            }
        }
   
        /// <summary>
        /// The base initialization runs first. Then each command's Execute event gets its handler,
        /// and the active period's year is added to the window title.
        /// </summary>
        public override void AfterInitialize()
        {

            base.AfterInitialize();

            zCommandLogoyaAktar.Execute +=new EventHandler(zCommandLogoyaAktar_Execute);
            zCommandLogodanAl.Execute += new EventHandler(zCommandLogodanAl_Execute);
            zCommandAra.Execute += new EventHandler(zCommandAra_Execute);
            zCommandSiraNumarasiVer.Execute += new EventHandler(zCommandSiraNumarasiVer_Execute);
            zCommandMikrayaAktar.Execute += new EventHandler(zCommandMikrayaAktar_Execute);
            zCommandEtaya.Execute += new EventHandler(zCommandEtaya_Execute);

            this.Text += " Dönem:" + AktifFirmaDonemSecim.Donem.Yil.ToString();

            

            // The event lives on a shared service object. The FormClosed lambda unsubscribes it,
            // which works because a new delegate for the same instance method compares equal to
            // the one added here.
            Core.Model.Utility.Service.AktifDatabase.AyarDegisti += new EventHandler(AktifDatabase_AyarDegisti);
            this.FormClosed += (s, a) => Core.Model.Utility.Service.AktifDatabase.AyarDegisti -= new EventHandler(AktifDatabase_AyarDegisti);
        }

        void zCommandEtaya_Execute(object sender, EventArgs e)
        {
            // The vouchers in the grid are handed to the ETA builder, and a message then reports
            // how many were passed.
            EntityList<MuhasebeFisi> Fisler = zGrid.Currents<MuhasebeFisi>();

            EtaMuhasebeFisleri MF = new EtaMuhasebeFisleri();
            MF.FisleriOlustur(Fisler);

            Araclar.ShowMessage(Fisler.Count.ToString() + " Adet Fiş " + Core.Model.Service.CurrentDateTime.ToLongDateString() + ".Xml İsimli Dosya'ya Başarı İle Mikro İçin Aktarıldı.");
        }

        /// <summary>
        /// Closes this form whenever the active database settings change.
        /// </summary>
        void AktifDatabase_AyarDegisti(object sender, EventArgs e)
        {
            this.Close();
        }
        void zCommandMikrayaAktar_Execute(object sender, EventArgs e)
        {
            EntityList<MuhasebeFisi> Fisler = zGrid.Currents<MuhasebeFisi>();

            MikroMuhasebeFisleri MF = new MikroMuhasebeFisleri();
            MF.FisleriOlustur(Fisler);
           
            Araclar.ShowMessage(Fisler.Count.ToString() + " Adet Fiş " + Core.Model.Service.CurrentDateTime.ToLongDateString() + ".Xml İsimli Dosya'ya Başarı İle Mikro İçin Aktarıldı.");
        
        }


        /// <summary>
        /// Numbers the chosen vouchers one after another from a start value the user types in. If
        /// no voucher is chosen it throws NullException, and the user can back out at the
        /// confirmation or the input box.
        /// </summary>
        void zCommandSiraNumarasiVer_Execute(object sender, EventArgs e)
        {
            EntityList<MuhasebeFisi> Fisler = zGrid.Currents<MuhasebeFisi>();

            if(Fisler.Count<=0)
                throw new NullException("Lütfen Fiş Seçiniz");

            if (Araclar.ShowMessageSoru("Seçili Fişlere Toplu Olarak Sizin Belirteceğiniz Sıra Numarası Verilecek Devam Etmek İstiyormusunuz?") == DialogResult.No)
                return;

            object ReturnValue = "1";
            int SiraNoSayac=0;

            if (Araclar.InputBoxShow("Lütfen Başlangıç Fiş Numarasını Belirtiniz.",InputType.Text, ref ReturnValue) == DialogResult.Cancel)
                return;

            try 
            {
                // Input that is not a whole number, such as "12a", or is out of int range shows a
                // message and returns before any voucher is changed.
                SiraNoSayac = int.Parse(ReturnValue.ToString());
            }
            catch (Exception)
            {
                Araclar.ShowMessage("Lütfen Sayı Değeri Giriniz.");
                return;
            }

            // The current counter value is stored before it is incremented. Starting at 100 with
            // three vouchers gives "100", "101" and "102", and each voucher is updated in its own
            // DbSession.
            foreach (var fis in Fisler)
            {
                fis.SiraNo = SiraNoSayac.ToString();
                SiraNoSayac++;
                using (DbSession ses = new DbSession(false, 1))
                    fis.Setting().Update(ses);
            }

            // The counter is one past the last number given, so subtracting one shows 102 in that
            // example.
            Araclar.ShowMessage("Son Fiş No : " + (SiraNoSayac-1).ToString());
        }

        void zCommandAra_Execute(object sender, EventArgs e)
        {
            // The filter starts as null. The first condition that is set creates it, and each
            // later one is ANDed on through Ve. A date equal to DateTime.MinValue counts as not
            // set. Tarih1 is an inclusive lower bound and Tarih2 an exclusive upper bound.
            Filtre filtre = null;
            if (zDateTimeGroupBox1.Tarih1 > DateTime.MinValue)
            {
                if (filtre != null)
                {
                    filtre.Ve("Tarih", FiltreTipleri.BuyukEsit, zDateTimeGroupBox1.Tarih1);
                }
                else
                {
                    filtre = new Filtre("Tarih", FiltreTipleri.BuyukEsit, zDateTimeGroupBox1.Tarih1);
                }
            }

            if (zDateTimeGroupBox1.Tarih2 > DateTime.MinValue)
            {
                if (filtre != null)
                {
                    filtre.Ve("Tarih", FiltreTipleri.Kucuk, zDateTimeGroupBox1.Tarih2);
                }
                else
                {
                    filtre = new Filtre("Tarih", FiltreTipleri.Kucuk, zDateTimeGroupBox1.Tarih2);
                }
            }



            // Matches any voucher whose SiraNo contains the typed text.
            if (!string.IsNullOrEmpty(zTextBox1.Text))
            {
                if (filtre != null)
                {
                    filtre.Ve("SiraNo", FiltreTipleri.Iceren, zTextBox1.Text);
                }
                else
                {
                    filtre = new Filtre("SiraNo", FiltreTipleri.Iceren, zTextBox1.Text);
                }
            }

            



            // If no condition was set, the filter passed here is still null. The result is sorted
            // by Tarih, newest first, before it is bound to the grid.
            Liste = Core.Model.Utility.Service.ReadCollection<MuhasebeFisi>(filtre, false, true);
            Liste.Sirala<MuhasebeFisi>(new Siralama<MuhasebeFisi>(Core.Model.SortOrder.BuyuktenKucuge, "Tarih"));
            zGrid.SetBingingList<MuhasebeFisi>(Liste);
        }

        void zCommandLogodanAl_Execute(object sender, EventArgs e)
        {
            // Several XML files can be chosen at once, and all of them go to LogodanFisAl
            // together.
            OpenFileDialog path = new OpenFileDialog();
            path.Multiselect = true;
            path.Filter = "Xml Dosyaları|*.Xml;";
      
            if (path.ShowDialog() == DialogResult.Cancel)
                return;

            LogoMuhasebeFisleri Mf = new LogoMuhasebeFisleri();
            IEntityList Fisler = Mf.LogodanFisAl(path.FileNames);

            // The imported records become the default list of a MuhasebelestirmeBilgiListForm,
            // which opens as a selectable window.
            SelectParameter selectPrm = new SelectParameter();
            selectPrm.DefaultList = Fisler;

            MuhasebelestirmeBilgiListForm frm = new MuhasebelestirmeBilgiListForm();
            frm.SelectParameters = selectPrm;
            frm.ListFormStyle = ListFormStyle.SelectableWindow;

            Araclar.ShowForm(frm);

        }

        #endregion

        #region Events
        /// <summary>
        /// Passes the vouchers in the grid to the Logo builder, then reports how many were
        /// exported.
        /// </summary>
        private void zCommandLogoyaAktar_Execute(object sender, EventArgs e)
        {
            EntityList<MuhasebeFisi> Fisler = zGrid.Currents<MuhasebeFisi>();

            LogoMuhasebeFisleri MF = new LogoMuhasebeFisleri();
            MF.FisleriOlustur(Fisler);

            Araclar.ShowMessage(Fisler.Count.ToString() +" Adet Fiş " + Core.Model.Service.CurrentDateTime.ToLongDateString() + ".Xml İsimli Dosya'ya Başarı İle Aktarıldı.");
        
        }
        #endregion
    }
}

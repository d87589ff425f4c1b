/*
 * Lists collection receipts (VezneKasaAlindisi) and launches their edit and accounting actions.
 * The search command builds a Filtre from the task-pane controls, reads matching receipts into the
 * shared fisler field and binds them to the grid; Listele hands back that same field, so the list
 * stays empty until a search runs. Editing picks an edit form by the receipt's IslemTipi, and each
 * "new" command opens the matching form on a freshly created entity. The two accounting commands
 * pass the selected rows to list methods and show what they return. AfterInitialize must run for
 * any command to respond, because it attaches every Execute handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Core.Model;
using CoreControls.Forms;
using NordeZa.Entity;
using NordeZa.Entity.Muhasebe;
using CoreControls.Forms.ReportViewer;
using static NordeZa.Entity.Bellek;
namespace ZaltaRio.Forms.Muhasebe 
{
	public partial class TahsilatListForm : CoreControls.Forms.ListFormExpando
	{
		/// <summary>
		/// Holds the result of the last search; each search replaces it with a new collection
		/// rather than adding to it.
		/// </summary>
		EntityList<NordeZa.Entity.Muhasebe.VezneKasaAlindisi> fisler = new EntityList<VezneKasaAlindisi>(); 
		
		public TahsilatListForm()
		{
			InitializeComponent();
		}
		public override string EntityFullName
		{
			get { return "NordeZa.Entity.Muhasebe.VezneKasaAlindisi"; }
		}

		/// <summary>
		/// Runs no query; returns whatever the last search stored, which is an empty list before
		/// the first search.
		/// </summary>
		public override IEntityList Listele()
		{
			return fisler;
		}
		
		/// <summary>
		/// The editForm argument is not used; the form is chosen from the current row's IslemTipi,
		/// and an IslemTipi value with no case below opens nothing.
		/// </summary>
		public override void Degistir(EditForm editForm, State state)
		{
			var v = zGrid.Current<VezneKasaAlindisi>();

            switch (v.IslemTipi)
            {
                case  NordeZa.MuhasebeTahsilatFisiTipi.CariHesap:
                    FenromexTools.Araclar.ShowFormDialog(new TahsilatEditForm(), this, new CoreControls.Controls.ZEntitySource(v), state);
                    break;
                case NordeZa.MuhasebeTahsilatFisiTipi.Diğer:
                    FenromexTools.Araclar.ShowFormDialog(new Forms.Muhasebe.TahsilatIslemleri.DigerTahsilatEditForm(), this, new CoreControls.Controls.ZEntitySource(v), state); 
                    break;
                case NordeZa.MuhasebeTahsilatFisiTipi.Personel:
                    FenromexTools.Araclar.ShowFormDialog(new Forms.Muhasebe.TahsilatIslemleri.PersonelTahsilatEditForm(), this, new CoreControls.Controls.ZEntitySource(v), state);
                    break;
                case NordeZa.MuhasebeTahsilatFisiTipi.SaticiFirma:
                    FenromexTools.Araclar.ShowFormDialog(new Forms.Muhasebe.TahsilatIslemleri.SaticiFirmaTahsilatEditForm(), this, new CoreControls.Controls.ZEntitySource (v), state);
                    break;
                case  NordeZa.MuhasebeTahsilatFisiTipi.Banka:
                    FenromexTools.Araclar.ShowFormDialog(new BankaTahsilatEditForm(), this, new CoreControls.Controls.ZEntitySource(v), state);
                    break;
                // Muadil and StokGelirleri share TahsilatEditForm and always open in
                // State.Degistir, whatever state the caller passed.
                case NordeZa.MuhasebeTahsilatFisiTipi.Muadil:
                case NordeZa.MuhasebeTahsilatFisiTipi.StokGelirleri:
                    FenromexTools.Araclar.ShowFormDialog(new TahsilatEditForm(), this, new CoreControls.Controls.ZEntitySource(v), State.Degistir);
                    break; 
            }
            
		}
		 
		/// <summary>
		/// The base initialization runs first, and only then are the command handlers attached.
		/// </summary>
		public override void AfterInitialize()
		{
			base.AfterInitialize();
            zCommandAra.Execute += new EventHandler(zCommandAra_Execute);
            zCommandMuhasebelestirme.Execute += new EventHandler(zCommandMuhasebelestirme_Execute);
            zCommandAyriMuhasebelestir.Execute += new EventHandler(zCommandAyriMuhasebelestir_Execute);
            zCommandAnlasmaliKurumdan .Execute += new EventHandler(zCommandAnlasmaliKurumdan_Execute);
            zCommandDigerTahsilatlar.Execute += new EventHandler(zCommandDigerTahsilatlar_Execute);
            zCommandPersoneldenTahsilat.Execute += new EventHandler(zCommandPersoneldenTahsilat_Execute);
            zCommandSaticiFirmadanTahsilat.Execute += new EventHandler(zCommandSaticiFirmadanTahsilat_Execute);
            zCommandBankadanTahsilat.Execute += new EventHandler(zCommandBankadanTahsilat_Execute);
            // Clearing both enum combos makes IsNull true at the start, so a search does not
            // filter on fiş or tahsilat type until the user picks one.
            zEnumComboBoxFisTipi.SelectedValue = null;
            zEnumComboBoxTahsilatTipi.SelectedValue = null; 
		}

        #region Yeni Komut calistir
        /// <summary>
        /// Each handler below creates a new entity through Service.CreateEntity and opens its edit
        /// form modally in State.Yeni.
        /// </summary>
        private void zCommandBankadanTahsilat_Execute(object sender, EventArgs e)
        {
            VezneKasaAlindisi v2 = Service.CreateEntity<VezneKasaAlindisi>();
            FenromexTools.Araclar.ShowFormDialog(new BankaTahsilatEditForm(), this, new CoreControls.Controls.ZEntitySource(v2), State.Yeni);
        }

        private void zCommandSaticiFirmadanTahsilat_Execute(object sender, EventArgs e)
        {
            VezneKasaAlindisi v2 = Service.CreateEntity<VezneKasaAlindisi>();
            FenromexTools.Araclar.ShowFormDialog(new Forms.Muhasebe.TahsilatIslemleri.SaticiFirmaTahsilatEditForm(), this, new CoreControls.Controls.ZEntitySource(v2), State.Yeni);
            
        }

        private void zCommandPersoneldenTahsilat_Execute(object sender, EventArgs e)
        { 
            VezneKasaAlindisi v2 = Service.CreateEntity<VezneKasaAlindisi>();

            FenromexTools.Araclar.ShowFormDialog(new Forms.Muhasebe.TahsilatIslemleri.PersonelTahsilatEditForm(), this,  new CoreControls.Controls.ZEntitySource(v2), State.Yeni);
            
        }

        private void zCommandDigerTahsilatlar_Execute(object sender, EventArgs e)
        {
            VezneKasaAlindisi v2 = Service.CreateEntity<VezneKasaAlindisi>();

            FenromexTools.Araclar.ShowFormDialog(new Forms.Muhasebe.TahsilatIslemleri.DigerTahsilatEditForm(), this, new CoreControls.Controls.ZEntitySource(v2), State.Yeni);
        }

        /// <summary>
        /// Uses TahsilatEditForm, the same form Degistir opens for CariHesap receipts.
        /// </summary>
        private void zCommandAnlasmaliKurumdan_Execute(object sender, EventArgs e)
        {
            VezneKasaAlindisi v = Service.CreateEntity<VezneKasaAlindisi>();
            FenromexTools.Araclar.ShowFormDialog(new TahsilatEditForm(), this, new CoreControls.Controls.ZEntitySource(v), State.Yeni);
        }
        #endregion

        #region Muhasebeleştirme Metodlari
        /// <summary>
        /// Copies the selected grid rows into a VezneKasaAlindisiList, calls
        /// AyriFisOlarakMuhasebelestir on it, and shows the returned list as the DefaultList of an
        /// info form in DuzenleVeSec style.
        /// </summary>
        private void zCommandAyriMuhasebelestir_Execute(object sender, EventArgs e)
        {
            var list = new VezneKasaAlindisiList();
            foreach (VezneKasaAlindisi alindi in zGrid.Currents<VezneKasaAlindisi>()) list.Add(alindi);

            IEntityList list2 = list.AyriFisOlarakMuhasebelestir();
            SelectParameter selParam = new SelectParameter();
            selParam.DefaultList = list2;
            MuhasebelestirmeBilgiListForm form = new MuhasebelestirmeBilgiListForm();
            form.SelectParameters = selParam;
            form.ListFormStyle = CoreControls.ListFormStyle.DuzenleVeSec;
            FenromexTools.Araclar.ShowForm(form); 
        }

        /// <summary>
        /// Same steps as the separate variant above; the only difference is the call to
        /// TekFisOlarakMuhasebelestir.
        /// </summary>
        private void zCommandMuhasebelestirme_Execute(object sender, EventArgs e)
        {
            var list = new VezneKasaAlindisiList();
            foreach (VezneKasaAlindisi alindi in zGrid.Currents<VezneKasaAlindisi>()) list.Add(alindi);
            IEntityList list2 = list.TekFisOlarakMuhasebelestir();
            SelectParameter selParam = new SelectParameter();
            selParam.DefaultList = list2;
            MuhasebelestirmeBilgiListForm form = new MuhasebelestirmeBilgiListForm();
            form.SelectParameters = selParam;
            form.ListFormStyle = CoreControls.ListFormStyle.DuzenleVeSec;
            FenromexTools.Araclar.ShowForm(form);
        }
        #endregion
 
        #region Arama herhangi bir parametre girmezsek  tüm gelirleri getirir
        /// <summary>
        /// Every search excludes rows whose IptalFlg is "E"; each later condition is joined with Ve
        /// (AND) and is added only when its control holds a value.
        /// </summary>
        void zCommandAra_Execute(object sender, EventArgs e)
        {
            Filtre filtre = new Filtre("IptalFlg", FiltreTipleri.EsitDegil, "E"); 
				if(zCheckBoxMuhasebelesmisleriGizle.Checked) 
					filtre.Ve("MuhasebeFlg", FiltreTipleri.EsitDegil, "E"); 
			if(!zSelectedTextBoxKasa.IsNull())
				filtre.Ve("VezneKasa", FiltreTipleri.Esit, zSelectedTextBoxKasa.SelectedValue);

			if(!zSelectedTextBoxCariHesap.IsNull())
				filtre.Ve("CariKurum", FiltreTipleri.Esit, zSelectedTextBoxCariHesap.SelectedValue);
			// When this box is checked, rows whose CariMusteriTipi is "H" are left out.
			if(zCheckBoxHastaTahsilatlari.Checked)
				filtre.Ve("CariMusteriTipi", FiltreTipleri.EsitDegil, "H");
			// DateTime.MinValue counts as an unset date. For example, Tarih1 set to 1 March with
			// Tarih2 unset adds only Tarih >= 1 March, which leaves the range open-ended.
			if(zDateTimeGroupBox1.Tarih1 > DateTime.MinValue)
				filtre.Ve("Tarih", FiltreTipleri.BuyukEsit, zDateTimeGroupBox1.Tarih1);
			if(zDateTimeGroupBox1.Tarih2 > DateTime.MinValue)
				filtre.Ve("Tarih", FiltreTipleri.KucukEsit, zDateTimeGroupBox1.Tarih2);
			// The due-date group works like the receipt-date group but filters VadeTarihi.
			if(zDateTimeGroupBoxVade.Tarih1 > DateTime.MinValue)
				filtre.Ve("VadeTarihi", FiltreTipleri.BuyukEsit, zDateTimeGroupBoxVade.Tarih1);
			if(zDateTimeGroupBoxVade.Tarih2 > DateTime.MinValue)
				filtre.Ve("VadeTarihi", FiltreTipleri.KucukEsit, zDateTimeGroupBoxVade.Tarih2);
			if(!zSelectedTextBoxKesintiTipi.IsNull())
				filtre.Ve("KesintiTipi", FiltreTipleri.Esit, zSelectedTextBoxKesintiTipi.SelectedValue);
			 
			if(!zSelectedTextBoxBanka.IsNull())
				filtre.Ve("Banka", FiltreTipleri.Esit, zSelectedTextBoxBanka.SelectedValue);
			if(!zSelectedTextBoxPersonel.IsNull())
				filtre.Ve("Personel", FiltreTipleri.Esit, zSelectedTextBoxPersonel.SelectedValue);
			if(!zSelectedTextBoxHesapPlani.IsNull())
				filtre.Ve("HesapPlani", FiltreTipleri.Esit, zSelectedTextBoxHesapPlani.SelectedValue);
			if(!zSelectedTextBoxParaTipi.IsNull())
				filtre.Ve("ParaTipi", FiltreTipleri.Esit, zSelectedTextBoxParaTipi.SelectedValue);
			
			// SelectedValue is cast to the enum type so the filter compares typed enum values.
			if(!zEnumComboBoxFisTipi.IsNull())
				filtre.Ve("IslemTipi", FiltreTipleri.Esit, (NordeZa.MuhasebeTahsilatFisiTipi)zEnumComboBoxFisTipi.SelectedValue);
			if(!zEnumComboBoxTahsilatTipi.IsNull())
				filtre.Ve("TahsilatTipi", FiltreTipleri.Esit, (NordeZa.MuhasebeTahsilFisiTipi)zEnumComboBoxTahsilatTipi.SelectedValue);
			// Iceren matches any description that contains the typed text.
			if(!zTextBoxAciklama.IsNull())
				filtre.Ve("Aciklama", FiltreTipleri.Iceren, zTextBoxAciklama.Text);
            // Replaces fisler with the new result and rebinds the grid to it, so Listele returns
            // this collection from now on.
            fisler = (Core.Model.Utility.Service.ReadCollection<VezneKasaAlindisi>(filtre, true, false)); 
			zGrid.SetBingingList(fisler);
		}
        #endregion

        #region Rapor Yazdirma
        public override void Yazdir()
        {
            // The file name is appended directly to RaporlamaDosyaYolu, so that path must already
            // end with a directory separator.
            string path = NordeZa.Entity.Bellek.Parametre.RaporlamaDosyaYolu + "GelirGiderHareketFoyu.rdlc"; 
            ZReportViewer viewer = new ZReportViewer();
            // The grid's current DataSource is the only data source, registered under the given
            // dataset name. The "Parametre" text shows the receipt-date range formatted with "f";
            // an unset end prints DateTime.MinValue.
            viewer.SetReportParameters(path, new System.Windows.Forms.BindingSource[1] { zGrid.DataSource },
                       new string[] { "NordeZa_Entity_Muhasebe_TediyeFisi" },
                        new RaporParametresi("HastaneAdi", NordeZa.Entity.Bellek.Parametre.HastaneAdi),
                        new RaporParametresi("Kullanici", Core.Model.Utility.Service.AktifKullanici.UserName),
						new RaporParametresi("Parametre", zDateTimeGroupBox1.Tarih1.ToString("f") + "-" + zDateTimeGroupBox1.Tarih2.ToString("f")),
						new RaporParametresi("RaporAdi", "GELİRLER"));
            viewer.ShowDialog();
        }
        #endregion
		
		void zGrid_RowPrePaint(object sender, DataGridViewRowPaintEventArgs e)
		{
			// Rows whose bound item is not a BaseMuhasebelestirme give null and keep their default
			// colour.
			var v = e.GetValue<NordeZa.Entity.Muhasebe.BaseMuhasebelestirme>();
		    			
			if( v == null) return;
			// Rows with MuhasebeFlg "E" are painted GreenYellow; every other row keeps the grid's
			// normal background.
			if(v.MuhasebeFlg == "E")
				e.SatirZeminRengi = Color.GreenYellow;
		}
		
		void taskPane1_Click(object sender, EventArgs e)
		{
			
		}
	}
}

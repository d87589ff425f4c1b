/*
 * Models a contracted institution's current account, mapped to ANLASMALI_KURUM, with a tree of
 * sub-accounts linked through UstCariHesap. Most related data (debts, totals, receipts, invoices,
 * POS devices, contracts, movements) is fetched on first read and kept, either in a field checked
 * for null or behind a "computed" flag. Every aggregate (debt list, debt, revenue, invoice and
 * collection totals, and the movement sheet) recursively adds the same value from each
 * sub-account. Uninvoiced amount and balance are differences of those cached totals. Deletion is
 * always refused, validation requires a leaf account plan, and an account plan can be generated
 * under the parent account set in the parameters.
 */
using System;
using Core.Model;
using static Core.Model.Utility;
using Core.Model.Exceptions;
using NordeZa.Entity.Fenromex;
using Core.Model.Db;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(true, "ANLASMALI_KURUM", true, true)]
    public class CariHesap : EntityCustom
    {
        /// <summary>
        /// Cached result of TumBorclari, including the rows appended from sub-accounts; null means
        /// not yet loaded.
        /// </summary>
        private EntityList<CariHesapViewBorc> tumBorclari;

        private EntityList<CariHesap> altCariHesaplari;

        #region ToplamHesaplamalar
        /// <summary>
        /// Each total is paired with a flag instead of a null check because 0 is a legitimate
        /// computed value. This class sets the flags but never clears them, so a total stays fixed
        /// for the life of the instance even if the underlying data changes.
        /// </summary>
        private bool toplamBorcTutariHesaplandi = false;

        private decimal toplamBorcTutari = 0;

        private decimal toplamCiroTutari= 0;
        private bool toplamCiroTutariHesaplandi = false;

        private decimal toplamFaturaTutari = 0;
        private bool toplamFaturaTutariHesaplandi = false;

        private decimal toplamFaturasizTutari = 0;
        private bool toplamFaturasizTutariHesaplandi = false;

        private decimal toplamTahsilatTutari = 0;
        private bool toplamTahsilatTutariHesaplandi = false;
        #endregion
        
        private EntityList<VezneKasaAlindisi> alacaklari = null;
        
        private EntityList<Fatura> faturalar = null;
        
        private EntityList<PosCihazi> posCihazlari = null;
        
        public  EntityList<SozlesmeKurumMap> sozlesmeler;

        /// <summary>
        /// Holds ToplamFaturaTutari minus ToplamTahsilatTutari once BakiyeTutari has been read.
        /// </summary>
        private decimal bakiyeTutari = 0;

        private bool bakiyeHesaplandi = false;

        public override void SetDefaultValues()
        {
            base.SetDefaultValues();
            // New accounts start with IptFlg "H", the same value this class's queries treat as not
            // cancelled for receipts and invoices.
            IptFlg = "H";
        }

        public EntityList<CariHesapViewBorc> TumBorclari
        {
            get
            {
                if (tumBorclari == null)
                {
                    string query = string.Empty;

                    // Two grouped halves are joined by UNION ALL. The first sums POS receipts with
                    // a positive VISA amount, account type other than 'H' and not cancelled, on
                    // devices owned by this account. The second sums this account's non-cancelled
                    // invoices of the given customer type. Converting TARIH to VARCHAR style 101
                    // and back to DATETIME drops the time of day, so receipts at 09:00 and 17:00
                    // on one date form a single row with Sayi 2. ORDER BY 1 sorts by CariHesapAdi.
                    query = @"SELECT 
                                AK.KURUM_ADI as CariHesapAdi,
                                CONVERT(DATETIME,CONVERT(VARCHAR,TARIH,101))
                                AS Tarih ,
                                'POS' AS Aciklama,
                                SUM(VISA_TUTAR) AS Tutar,
                                COUNT(VISA_TUTAR) AS Sayi 
                                FROM KASA_VEZNE_ALINDISI A (NOLOCK)
                                INNER JOIN POS_CIHAZLARI C (NOLOCK) ON A.POSCIHAZID = C.POS_CIHAZ_ID
                                INNER JOIN ANLASMALI_KURUM AK (NOLOCK) ON AK.KURUM_ID = C.CARI_HESAP_ID
                                where 
                                VISA_TUTAR > 0 AND
                                A.CARI_HESAP_TIP != 'H' AND
                                ISNULL(A.IPTAL_FLG,'H') = 'H' AND
                                C.CARI_HESAP_ID = @pCariMusteriId
                                GROUP BY AK.KURUM_ADI,CONVERT(DATETIME,CONVERT(VARCHAR,TARIH,101))
                                UNION ALL
                                SELECT 
                                AK.KURUM_ADI as CariHesapAdi,
                                CONVERT(DATETIME,CONVERT(VARCHAR,F.TARIH,101))
                                AS Tarih ,
                                'FATURA' AS Aciklama,
                                SUM(F.FAT_GENEL_TOPLAM) AS Tutar,
                                COUNT(F.FAT_GENEL_TOPLAM) AS Sayi 
                                FROM FATURA F (NOLOCK), 
                                ANLASMALI_KURUM AK (NOLOCK)
                                where 
                                ISNULL(F.IPTAL_FLG,'H') = 'H' AND
                                F.CARI_MUSTERI_ID = @pCariMusteriId AND
                                F.CARI_MUSTERI_TIP = @pMusteriTipi AND
                                AK.KURUM_ID = (CASE WHEN F.CARI_MUSTERI_TIP = 'K' THEN F.CARI_MUSTERI_ID ELSE @pCariHastaMusteriId END)
                                GROUP BY AK.KURUM_ADI,CONVERT(DATETIME,CONVERT(VARCHAR,TARIH,101))
                                ORDER BY 1";
                    
                    DataParameterCollection dpc = new DataParameterCollection("pCariMusteriId", ID);
                    // HastaKurumu decides which invoices count: type "H" for a patient
                    // institution, "K" otherwise.
                    dpc.Add("pMusteriTipi", this.HastaKurumu ? "H" : "K");
                    // The CASE in the invoice half uses this to find the name row for invoices not
                    // of type 'K', so Bellek.Parametre.HastaCariHesap must be set before this
                    // property is read.
                    dpc.Add("pCariHastaMusteriId", Bellek.Parametre.HastaCariHesap.ID);

                    tumBorclari = Core.Model.Service.RunCustomQuery<CariHesapViewBorc>(query, dpc, null);

                    // Sub-account rows are appended after this account's own sorted rows, and each
                    // sub-account brings its own sub-accounts through the same property, so the
                    // whole subtree ends up in one list.
                    foreach (CariHesap altHesap in this.AltCariHesaplari)
                    {
                        foreach (CariHesapViewBorc cariHesapViewBorc in altHesap.TumBorclari)
                        {
                            tumBorclari.Add(cariHesapViewBorc);
                        }
                    }
                }
                return tumBorclari;
            }
        }

        public EntityList<CariHesap> AltCariHesaplari
        {
            get
            {
                if (altCariHesaplari == null)
                {
                    // Children are the accounts whose UstCariHesap is this one; FaturaKurumu plays
                    // no part in this tree.
                    Filtre f = new Filtre("UstCariHesap", FiltreTipleri.Esit, this);
                    altCariHesaplari = Core.Model.Utility.Service.ReadCollection<CariHesap>(f, false, false, null);
                }
                return altCariHesaplari;
            }
        }

        public decimal ToplamBorcTutari
        {
            get
            {
                if (!toplamBorcTutariHesaplandi)
                {
                    string query = string.Empty;

                    // Same two sources and filters as TumBorclari but without GROUP BY, so each
                    // half yields one summed row; the name, date and count columns are fixed
                    // values that only fill CariHesapViewBorc.
                    query = @"SELECT 
                                '' as CariHesapAdi,
                                getdate() AS Tarih ,
                                '' AS Aciklama,
                                SUM(VISA_TUTAR) AS Tutar,
                                0 AS Sayi 
                                FROM KASA_VEZNE_ALINDISI A (NOLOCK)
                                INNER JOIN POS_CIHAZLARI C (NOLOCK) ON A.POSCIHAZID = C.POS_CIHAZ_ID
                                INNER JOIN ANLASMALI_KURUM AK (NOLOCK) ON AK.KURUM_ID = C.CARI_HESAP_ID
                                where VISA_TUTAR > 0 AND
                                ISNULL(A.IPTAL_FLG,'H') = 'H' AND
                                A.CARI_HESAP_TIP != 'H' AND
                                C.CARI_HESAP_ID = @pCariMusteriId
                                UNION ALL
                                SELECT 
                                '' as CariHesapAdi,
                                getdate() AS Tarih ,
                                '' AS Aciklama,
                                SUM(F.FAT_GENEL_TOPLAM) AS Tutar,
                                0 AS Sayi 
                                FROM FATURA F (NOLOCK), 
                                ANLASMALI_KURUM AK (NOLOCK)
                                where 
                                ISNULL(F.IPTAL_FLG,'H') = 'H' AND
                                F.CARI_MUSTERI_ID = @pCariMusteriId AND
                                F.CARI_MUSTERI_TIP = @pMusteriTipi AND
                                AK.KURUM_ID = (CASE WHEN F.CARI_MUSTERI_TIP = 'K' THEN F.CARI_MUSTERI_ID ELSE @pCariHastaMusteriId END)
                                ORDER BY 1";

                    DataParameterCollection dpc = new DataParameterCollection("pCariMusteriId", ID);
                    dpc.Add("pMusteriTipi", this.HastaKurumu ? "H" : "K");
                    dpc.Add("pCariHastaMusteriId", Bellek.Parametre.HastaCariHesap.ID);

                    EntityList<CariHesapViewBorc> tmpTumBorclari = Core.Model.Service.RunCustomQuery<CariHesapViewBorc>(query, dpc, null);

                    // Starts from 0 so the sum holds only this computation's rows.
                    toplamBorcTutari = 0;

                    foreach (CariHesapViewBorc cariHesapViewBorc in tmpTumBorclari)
                    {
                        toplamBorcTutari += cariHesapViewBorc.Tutar;
                    }

                    // Adds each sub-account's recursive total. Example: POS 150 and invoices 200
                    // here, plus one sub-account whose own total is 50, give 400.
                    foreach (CariHesap altHesap in this.AltCariHesaplari)
                    {
                        toplamBorcTutari += altHesap.ToplamBorcTutari;
                    }
                    toplamBorcTutariHesaplandi = true;
                }
                return toplamBorcTutari;
            }
        }

        public int AltHesapSayisi
        {
            get
            {
                // Reading the count triggers the sub-account query on first use.
                return AltCariHesaplari.Count;
            }
        }

        public decimal ToplamCiroTutari
        {
            get
            {
                if (!toplamCiroTutariHesaplandi)
                {
                    DataParameterCollection dpc = new DataParameterCollection();
                    dpc.Add("pKurum", ID);
                    const string query = "Select dbo.FncKurumCiroView(@pKurum)";
                    // When the scalar call returns null, the total keeps its initial 0 and only
                    // sub-account totals are added.
                    object toplam = Core.Model.Service.RunCustomQueryScalar(query, dpc);
                    if (toplam != null)
                    {
                        toplamCiroTutari = Convert.ToDecimal(toplam);
                    }

                    // Each sub-account contributes its own recursively computed revenue, so the
                    // value covers the whole subtree.
                    foreach (CariHesap altHesap in this.AltCariHesaplari)
                    {
                        toplamCiroTutari += altHesap.ToplamCiroTutari;
                    }
                    toplamCiroTutariHesaplandi = true;
                }
                return toplamCiroTutari;
            }
        }

        public decimal ToplamFaturaTutari
        {
            get
            {
                if (!toplamFaturaTutariHesaplandi)
                {
                    DataParameterCollection dpc = new DataParameterCollection();
                    dpc.Add("pKurum", ID);
                    const string query = "Select dbo.FncKurumFaturaTutarView(@pKurum)";
                    // Same pattern as ToplamCiroTutari, using the invoice-amount function.
                    object toplam =  Core.Model.Service.RunCustomQueryScalar(query, dpc);
                    if (toplam != null)
                    {
                        toplamFaturaTutari = Convert.ToDecimal(toplam);
                    }

                    foreach (CariHesap altHesap in this.AltCariHesaplari)
                    {
                        toplamFaturaTutari += altHesap.ToplamFaturaTutari;
                    }
                    toplamFaturaTutariHesaplandi = true;
                }
                return toplamFaturaTutari;
            }
        }

		public decimal ToplamFaturasizTutari
		{
			get
			{
                if (!toplamFaturasizTutariHesaplandi)
                {
                    // Both operands are cached subtree totals. Example: revenue 1000 and invoiced
                    // 700 give 300 not yet invoiced; a negative result means the invoice function
                    // reports more than the revenue function.
                    toplamFaturasizTutari = ToplamCiroTutari - ToplamFaturaTutari;
                    toplamFaturasizTutariHesaplandi = true;
                }
				return toplamFaturasizTutari;
			}
		}

        public decimal ToplamTahsilatTutari
        {
            get
            {
                if (!toplamTahsilatTutariHesaplandi)
                {
                    DataParameterCollection dpc = new DataParameterCollection();
                    dpc.Add("pKurum", ID);
                    const string query = "Select dbo.FncKurumTahsilatView(@pKurum)";
                    // Same pattern as the other totals, using the collection function.
                    object toplam = Core.Model.Service.RunCustomQueryScalar(query, dpc);
                    if (toplam != null)
                    {
                        toplamTahsilatTutari = Convert.ToDecimal(toplam);
                    }

                    foreach (CariHesap altHesap in this.AltCariHesaplari)
                    {
                        toplamTahsilatTutari += altHesap.ToplamTahsilatTutari;
                    }
                    toplamTahsilatTutariHesaplandi = true;
                }
                return toplamTahsilatTutari;
            }
        }

        public EntityList<VezneKasaAlindisi> Alacaklari
        {
            get
            {
                if (alacaklari == null)
                {
                    Filtre f = null;
                    // When this account is the patient current account set in the parameters, it
                    // stands for every receipt of customer type "H" rather than receipts tied to
                    // one institution.
                    if (Bellek.Parametre.HastaCariHesap.Equals(this))
                    {
                        f = new Filtre("CariMusteriTipi", FiltreTipleri.Esit, "H");
                    }
                    else
                    {
                        f = new Filtre("CariKurum", FiltreTipleri.Esit, this);
                    }

                    // In both cases only receipts with IptalFlg "H" are kept. Unlike the totals,
                    // this list does not include sub-accounts.
                    f.Ve("IptalFlg", FiltreTipleri.Esit, "H");
                    
                    alacaklari = Core.Model.Utility.Service.ReadCollection<VezneKasaAlindisi>(f, false, false, null);
                }
                return alacaklari;
            }
        }
	
        public EntityList<Fatura> Faturalar
        { 
            get
            {
                if (faturalar == null)
                {
                    Filtre f = null;
                    // The patient current account from the parameters takes every invoice of
                    // customer type "H".
                    if (Bellek.Parametre.HastaCariHesap.Equals(this))
                    {
                        f = new Filtre("CariMusteriTipi", FiltreTipleri.Esit, "H");
                    }
                    else
                    {
                        // Any other account takes invoices of customer type "K" whose customer ID
                        // is this account's ID.
                        f = new Filtre("CariMusteriTipi", FiltreTipleri.Esit, "K");
                        f.Ve("CariMusteriID", FiltreTipleri.Esit, ID);
                    }

                    // Only invoices whose Iptal is "E" are dropped; any other value passes.
                    f.Ve("Iptal", FiltreTipleri.EsitDegil, "E");
                    
                    faturalar = Core.Model.Utility.Service.ReadCollection<Fatura>(f, false, false, null);
                }
                return faturalar;
            }
        }

		public EntityList<PosCihazi> PosCihazlari
        { 
            get
            {
                if (posCihazlari == null)
                {
                    // Devices whose CariHesap is this account; sub-accounts' devices are not
                    // included.
                    Filtre f = new Filtre("CariHesap", FiltreTipleri.Esit, this);
                    
                    posCihazlari = Core.Model.Utility.Service.ReadCollection<PosCihazi>(f, false, true, null);
                }
                return posCihazlari;
            }
        }

		public override void DeleteBefore()
		{

            // Always throws, so no institution can be deleted through this entity.
            throw new NullException("Kurum Silme İşlemi Yapılmamaktadır.", this);
        }

        public override void Validation()
        {
            base.Validation();

            // An account plan that has children cannot be attached; one of its leaf accounts has
            // to be chosen. Reading HesapPlani here also triggers its lazy load.
            if (this.HesapPlani.AltHesabiVarmi())
            {
                throw new NullException(this.HesapPlani.Adi + " İsimli Hesap Planı'na Ait Alt Hesaplat Mevcuttur.Lütfen Alt Hesap Seçiniz.",this);
            }
        }

        /// <summary>
        /// Kurumun hesap planı yoksa parametrelerdeki kurum ana hesabı altında otomatik oluşturulur ve kurum ile bağlantılandırılır.
        /// Kurumun hesap planı zaten varsa hata verir.
        /// </summary>
        public void HesapPlanlariniOtomatikOlustur()
        {
            // Only an institution with no account plan may have one generated.
            if (!this.HesapPlani.IsNull)
            {
                throw new NullException("Hesap Planları Zaten Var.",this);
            }

             // Always true here, because the guard above has already thrown otherwise.
             if (this.HesapPlani.IsNull)
               {

                    // The parent account for generated institution plans must be set in the
                    // parameters.
                    if ( Bellek.Parametre.KurumAnaHesabi.IsNull)
                    {
                        throw new NullException("Parametrelerde Analaşmalı Kurumların Hesaplarını Oluşturacağı Ana Hesap Belirtilmemiş.",this);
                    }

                    HesapPlani yeniHesapPlani = null;

                    // The child plan is created under the parameter's parent, named after this
                    // institution, and saved in a DbSession opened just for this block. The
                    // institution itself is not saved here, so the caller has to persist the new
                    // HesapPlani link.
                    using (Core.Model.DbSession ds = new Core.Model.DbSession(false, 1))
                    {
                        yeniHesapPlani = Bellek.Parametre.KurumAnaHesabi.AltHesapOlustur();
                        yeniHesapPlani.Adi = Adi;
                      
                        yeniHesapPlani.Aciklama = "Kurum Cari Hesap Ekranından Otomatik Oluşturuldu.";
                        
                        yeniHesapPlani.Setting().Update(ds);
                    }
                    if (yeniHesapPlani != null)
                    {
                        // Assigned through the property, so the change goes through
                        // NotifyPropertyChanged like any other edit.
                        this.HesapPlani = yeniHesapPlani;
                    }
               }
       }

        [FieldSetting(true, false)] 
        public EntityList<SozlesmeKurumMap> Sozlesmeler
        {
            get
            {
                if (sozlesmeler == null)
                {
                    Filtre f = new Filtre("Tip", FiltreTipleri.Esit, "K");
                    // The list is bound to this account through its Kurum property and read, and
                    // Filtrele with Tip "K" is then applied to the list already read.
                    sozlesmeler = new EntityList<SozlesmeKurumMap>("Kurum", this);
                    sozlesmeler.Oku(false);
                    sozlesmeler.Filtrele(f); 
                }
                return sozlesmeler;
            }           
        }

        /// <summary>
        /// Carihesabın ve tüm alt cari hesaplarının hareket foyunu döndürür
        /// </summary>
        public IEntityList HareketFoyu(DateTime baslangicTarihi, DateTime bitisTarihi)
        {
            DataParameterCollection dpc = new DataParameterCollection();

            string tarihClause = "";

            // The date range is used only when both bounds are later than DateTime.MinValue, and
            // then both ends are inclusive; otherwise the full history is returned.
            if (baslangicTarihi > DateTime.MinValue && bitisTarihi > DateTime.MinValue)
            {
                dpc.Add("pTarih1", baslangicTarihi);
                dpc.Add("pTarih2", bitisTarihi);
                 // The dates go in as parameters; only this fixed clause text is concatenated into
                 // the SQL.
                 tarihClause = @" And Tarih >= @pTarih1 and Tarih <= @pTarih2 ";
            }
            
            dpc.Add("pKurum", ID);

            // View rows are summed per date and description. Each row's balance comes from
            // FncKurumHareketItem for this institution and that date, and the foreign-currency
            // columns are always 0.0.
            string query = @"select 
                                Tarih,
                                Aciklama,
                                Sum(isnull(Tutar,0.0)) as Tutar,
                                0.0 as DovizTutar,
                                (Select dbo.FncKurumHareketItem(KurumId,h.Tarih)) as BakiyeTutari,
                                0.0 as DovizBakiyeTutari from 
                                AnlasmaliKurumHareketView h
                                where 
                                h.KurumId = @pKurum
                                " + tarihClause + @"
                                Group by Tarih,Aciklama,KurumId
                                order by 1";

            IEntityList cariHesapHareketGosterimleri = Core.Model.Service.RunCustomQuery<BankaCariHesapViewItem>(query, dpc, null);

            IEntityList tmpBankaHesapHareketGosterimleri;

            // Each sub-account's sheet is built with the same dates through this same method, and
            // its descriptions get that sub-account's name appended. A "Fatura" row from
            // grandchild G under child C therefore ends up as "Fatura G C", because each level
            // appends its own name. These rows follow the parent's rows rather than being merged
            // by date.
            foreach (CariHesap altKurum in this.AltCariHesaplari)
            {
                tmpBankaHesapHareketGosterimleri = altKurum.HareketFoyu(baslangicTarihi, bitisTarihi);
                foreach (BankaCariHesapViewItem item in tmpBankaHesapHareketGosterimleri)
                {
                    item.Aciklama = item.Aciklama + " " + altKurum.Adi;   
                    cariHesapHareketGosterimleri.Add(item);
                }
            }

            return cariHesapHareketGosterimleri;
        }

        public decimal BakiyeTutari 
        {
            get
            {
                if (!bakiyeHesaplandi)
                {
                    // Example: invoiced 700 minus collected 250 gives 450. Both totals include
                    // sub-accounts and are cached, so once read the balance does not change for
                    // this instance.
                    bakiyeTutari = ToplamFaturaTutari - ToplamTahsilatTutari;
                    bakiyeHesaplandi = true;
                }
                return bakiyeTutari;
            }
        }

        #region Public Properties
    public  Int64 iD;

    [FieldSetting(true, true, "", "KURUM_ID", true)]
    public Int64 ID
    {
        get
        {
            return iD;
        }
        set
        {
            Setting().NotifyPropertyChanged("ID", value, false);
        }
    }

    public  HesapPlani hesapPlani;

    public  Int64 hesapPlani_ID; 
    [FieldSetting(true, true, "", default(JoinType), "HESAP_PLANI_ID", true, false)]
    public HesapPlani HesapPlani
    {
        get
        {
            if (hesapPlani == null)
            {
                // Read once by hesapPlani_ID with the session and definition-mode flag from
                // Setting(), then kept; Validation and HesapPlanlariniOtomatikOlustur both go
                // through this getter.
                hesapPlani = Core.Model.Utility.Service.ReadEntity<HesapPlani>(hesapPlani_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
            }
            return hesapPlani;
        }
        set
        {
            Setting().NotifyPropertyChanged("HesapPlani", value, true);
        }
    }

    public  string adi;

    [FieldSetting(true, false, "Adını Boş Geçemezsiniz.", "KURUM_ADI", false)]
    public string Adi
    {
        get
        {
            return adi;
        }
        set
        {
            Setting().NotifyPropertyChanged("Adi", value, false);
        }
    }

    public  bool hastaKurumu;

    [FieldSetting(true, true, "", "HASTA_KURUMU", false)]
    public bool HastaKurumu
    {
        get
        {
            return hastaKurumu;
        }
        set
        {
            Setting().NotifyPropertyChanged("HastaKurumu", value, false);
        }
    }

    public Il il;

    public  Int64 il_ID; 
    [FieldSetting(true, true, "", default(JoinType), "IL_ID", false, false)]
    public Fenromex.Il Il
    {
        get
        {
            if (il == null)
            {
                // Lazy load from il_ID, cached after the first read.
                il = Core.Model.Utility.Service.ReadEntity<Fenromex.Il>(il_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
            }
            return il;
        }
        set
        {
            Setting().NotifyPropertyChanged("Il", value, true);
        }
    }

    public  string kurumsalKodu;

    [FieldSetting(true, true, "", "KURUMSAL_KOD", false)]
    public string KurumsalKodu
    {
        get
        {
            return kurumsalKodu;
        }
        set
        {
            Setting().NotifyPropertyChanged("KurumsalKodu", value, false);
        }
    }

    public  string vergiDairesi;

    [FieldSetting(true, true, "", "VERGI_DAIRESI", false)]
    public string VergiDairesi
    {
        get
        {
            return vergiDairesi;
        }
        set
        {
            Setting().NotifyPropertyChanged("VergiDairesi", value, false);
        }
    }

    public  string vergiNo;

    [FieldSetting(true, true, "", "VERGI_NO", false)]
    public string VergiNo
    {
        get
        {
            return vergiNo;
        }
        set
        {
            Setting().NotifyPropertyChanged("VergiNo", value, false);
        }
    }

    public  string adres;

    [FieldSetting(true, true, "", "ADRES", false)]
    public string Adres
    {
        get
        {
            return adres;
        }
        set
        {
            Setting().NotifyPropertyChanged("Adres", value, false);
        }
    }

    public  string tel;

    [FieldSetting(true, true, "", "TEL", false)]
    public string Tel
    {
        get
        {
            return tel;
        }
        set
        {
            Setting().NotifyPropertyChanged("Tel", value, false);
        }
    }

    public  string fax;

    [FieldSetting(true, true, "", "FAX", false)]
    public string Fax
    {
        get
        {
            return fax;
        }
        set
        {
            Setting().NotifyPropertyChanged("Fax", value, false);
        }
    }

    public  string iptFlg;

    [FieldSetting(true, true, "", "IPTAL_FLG", false)]
    public string IptFlg
    {
        get
        {
            return iptFlg;
        }
        set
        {
            Setting().NotifyPropertyChanged("IptFlg", value, false);
        }
    }

    public  int devredilenKurum;

    [FieldSetting(true, true, "", "DEVREDILEN_KURUM", false)]
    public int DevredilenKurum
    {
        get
        {
            return devredilenKurum;
        }
        set
        {
            Setting().NotifyPropertyChanged("DevredilenKurum", value, false);
        }
    }

    public CariHesap faturaKurumu;

    public  Int64 faturaKurumu_ID; 
    [FieldSetting(true, true, "", default(JoinType), "UST_KURUM_ID", false, false)]
    public CariHesap FaturaKurumu
    {
        get
        {
            if (faturaKurumu == null)
            {
                // Another CariHesap, resolved from faturaKurumu_ID on first read; it does not link
                // into the UstCariHesap tree.
                faturaKurumu = Core.Model.Utility.Service.ReadEntity<CariHesap>(faturaKurumu_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
            }
            return faturaKurumu;
        }
        set
        {
            Setting().NotifyPropertyChanged("FaturaKurumu", value, true);
        }
    }

    public  string faturaAdresi;

    [FieldSetting(true, true, "", "FATURA_ADRESI", false)]
    public string FaturaAdresi
    {
        get
        {
            return faturaAdresi;
        }
        set
        {
            Setting().NotifyPropertyChanged("FaturaAdresi", value, false);
        }
    }

    public  string kullaniciUyariMesaji;

    [FieldSetting(true, true, "", "KULLANICI_UYARI_MESAJI", false)]
    public string KullaniciUyariMesaji
    {
        get
        {
            return kullaniciUyariMesaji;
        }
        set
        {
            Setting().NotifyPropertyChanged("KullaniciUyariMesaji", value, false);
        }
    }

    public  string faturaIli;

    [FieldSetting(true, true, "", "FATURA_ILI", false)]
    public string FaturaIli
    {
        get
        {
            return faturaIli;
        }
        set
        {
            Setting().NotifyPropertyChanged("FaturaIli", value, false);
        }
    }

    public AnlasmaliAnaKurum anaKurumu;

    public  Int64 anaKurumu_ID; 
    [FieldSetting(true, false, "Ana Kurumu Boş Geçemezsiniz", default(JoinType), "ANA_KURUM_ID", false, false)]
    public AnlasmaliAnaKurum AnaKurumu
    {
        get
        {
            if (anaKurumu == null)
            {
                // Lazy load from anaKurumu_ID, cached after the first read.
                anaKurumu = Core.Model.Utility.Service.ReadEntity<AnlasmaliAnaKurum>(anaKurumu_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
            }
            return anaKurumu;
        }
        set
        {
            Setting().NotifyPropertyChanged("AnaKurumu", value, true);
        }
    }

    public AnlasmaliKurumTip kurumTipi;

    public  Int64 kurumTipi_ID; 
    [FieldSetting(true, true, "", default(JoinType), "KURUM_TIP_ID", false, false)]
    public AnlasmaliKurumTip KurumTipi
    {
        get
        {
            if (kurumTipi == null)
            {
                // Lazy load from kurumTipi_ID, cached after the first read.
                kurumTipi = Core.Model.Utility.Service.ReadEntity<AnlasmaliKurumTip>(kurumTipi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
            }
            return kurumTipi;
        }
        set
        {
            Setting().NotifyPropertyChanged("KurumTipi", value, true);
        }
    }

    public CariHesap ustCariHesap;

    public  Int64 ustCariHesap_ID; 
    [FieldSetting(true, true, "", default(JoinType), "UST_CARI_HESAP", true, false)]
    public CariHesap UstCariHesap
    {
        get
        {
            if (ustCariHesap == null)
            {
                // The parent in the account tree; AltCariHesaplari filters on this property to
                // find children.
                ustCariHesap = Core.Model.Utility.Service.ReadEntity<CariHesap>(ustCariHesap_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
            }
            return ustCariHesap;
        }
        set
        {
            Setting().NotifyPropertyChanged("UstCariHesap", value, true);
        }
    }

    public  string kodu;

    [FieldSetting(true, true, "", "KURUM_KOD", false)]
    public string Kodu
    {
        get
        {
            return kodu;
        }
        set
        {
            Setting().NotifyPropertyChanged("Kodu", value, false);
        }
    }

    public  EntityList<AnlasmaliKurumHareket> hareketler;

    [FieldSetting(true, false)]
    public EntityList<AnlasmaliKurumHareket> Hareketler
    {
        get
        {
            if (hareketler == null) 
            {
                // The list is bound to this account through its AnlasmaliKurum property and read
                // at once, then reused on later reads.
                hareketler = new EntityList<AnlasmaliKurumHareket>("AnlasmaliKurum", this);
                hareketler.Oku(false);
            }
            return hareketler;
        }
    }

    public  FaturaDizayn faturaDizayn;

    public  Int64 faturaDizayn_ID; 
    
    [FieldSetting(true, true, "", default(JoinType), "FATURA_DESIGN_ID", false, false)]
    public Fenromex.FaturaDizayn FaturaDizayn
    {
        get
        {
            if (faturaDizayn == null)
            {
                // Lazy load from faturaDizayn_ID, cached after the first read.
                faturaDizayn = Core.Model.Utility.Service.ReadEntity<Fenromex.FaturaDizayn>(faturaDizayn_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
            }
            return faturaDizayn;
        }
        set
        {
            Setting().NotifyPropertyChanged("FaturaDizayn", value, true);
        }
    }

    public  SolriRa.SkrsOdemeSekli skrsOdemeSekli;

    public  Int64 skrsOdemeSekli_ID; 
    
    [FieldSetting(true, true, "", default(JoinType), "SKRS_ODEME_SEKLI_ID", true, false)]
    public SolriRa.SkrsOdemeSekli SkrsOdemeSekli
    {
        get
        {
            if (skrsOdemeSekli == null)
            {
                // Lazy load from skrsOdemeSekli_ID, cached after the first read.
                skrsOdemeSekli = Core.Model.Utility.Service.ReadEntity<SolriRa.SkrsOdemeSekli>(skrsOdemeSekli_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
            }
            return skrsOdemeSekli;
        }
        set
        {
            Setting().NotifyPropertyChanged("SkrsOdemeSekli", value, true);
        }
    }

        #endregion
    }
}

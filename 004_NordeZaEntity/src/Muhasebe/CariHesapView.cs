/*
 * Presents one current account and its sub-accounts as a single object. The scalar properties read
 * public lowercase fields and send every change through Setting(). The lazy properties build on
 * each other: CariHesap is read by ID, and CariHesaplari adds the sub-accounts to it.
 * AltCariHesapView, Tahsilatlar, Faturalar, Borclar and FaturaTakipleri each walk CariHesaplari
 * once and cache the result in a private field. The delivery totals are then derived from
 * FaturaTakipleri. ID must be set before any lazy property is read, and nothing clears the caches,
 * so loaded data stays for the object's lifetime.
 */
using System;
using Core.Model;
using Core.Model.Db;
using static Core.Model.Utility;
using NordeZa.Entity;

#region
namespace NordeZa.Entity.Muhasebe
{
	//Bu yapının tutulma nedeni Summary olarak aynı olan(iki ayrı tabloda bulunup,muadil bir yapıya sahip olanları tek tablo haline getirebilmek için yaptım.
	[ClassSettingAttribute(false)]
	public class CariHesapView : EntityCustom
	{
		#region(class) CariHesapView
		public CariHesapView()
		{
		}
		#endregion

		#region Memebers
		private	CariHesap 				cariHesap				;//cari hesap referansi
		private EntityList<CariHesap> 	cariHesaplari			;//cari hesaplar e alı hesapalar dahil.
		private EntityList<CariHesapView> altCariHesapView		;
		private EntityList<VezneKasaAlindisi>	tahsilatlar		;//toplam alacak ları tutabilmek için..
		private EntityList<Fatura> faturalar					;
		private EntityList<CariHesapViewBorc> borclar			;
		private EntityList<FaturaTeslimTakip> faturaTakipleri	;
		/// <summary>
		/// Backing values for the delivery totals below; the getters recompute the first two on
		/// each read whenever tracking rows exist.
		/// </summary>
		private decimal teslimEdilenFaturaToplami				;
		private decimal odenenFaturaToplami						;
		private decimal teslimdenKalanTutar						;
		public long		iD											; 
		public string	adi											;
		public string	grupAdi										;
		public decimal	borcTutari									;
		public decimal	alacakTutari								;
		public string	kodu										;
		public string	hesapPlaniAciklama							;
		public string ilAdi											;	
		public string hesapPlaniKodu								;
		public string kurumsalKodu									;
		public decimal kesintiTutari								;
		public decimal	tahakkukBorcTutari							;
		public decimal faturasizBorcTutari							;
		#endregion

		#region Fieds/Props
	
		[FieldSettingAttribute(true, true, "", "KURUM_ID", true)]
		public long ID
		{
			get { return iD; }
			// Every setter here passes the property name and value to
			// Setting().NotifyPropertyChanged instead of writing the backing field itself.
			set { Setting().NotifyPropertyChanged("ID", value); }
		}

		[FieldSettingAttribute(true, true, "", "KURUM_ADI", false)]
		public string Adi
		{
			get { return adi; }
			set { Setting().NotifyPropertyChanged("Adi", value); }
		}

		[FieldSettingAttribute(true, true, "", "ANA_KURUM_ADI", false)]
		public string GrupAdi
		{
			get { return grupAdi; }
			set { Setting().NotifyPropertyChanged("GrupAdi", value); }
		}

		[FieldSettingAttribute(true, true, "", "BORC_TUTARI", false)]
		public decimal BorcTutari
		{
			get { return borcTutari; }
			set { Setting().NotifyPropertyChanged("BorcTutari", value); }
		}

		[FieldSettingAttribute(true, true, "", "ALACAK_TUTARI", false)]
		public decimal AlacakTutari
		{
			get { return alacakTutari; }
			set { Setting().NotifyPropertyChanged("AlacakTutari", value); }
		}

		[FieldSettingAttribute(true, true, "", "KURUM_KOD", false)]
		public string Kodu
		{
			get { return kodu; }
			set { Setting().NotifyPropertyChanged("Kodu", value); }
		}

		[FieldSettingAttribute(true, true, "", "HESAP_PLANI_ACIKLAMA", false)]
		public string HesapPlaniAciklama
		{
			get { return hesapPlaniAciklama; }
			set { Setting().NotifyPropertyChanged("HesapPlaniAciklama", value); }
		}

		[FieldSettingAttribute(true, true)]
		public string IlAdi
		{
			get { return ilAdi; }
			set { Setting().NotifyPropertyChanged("IlAdi", value); }
		}

		[FieldSettingAttribute(true, true)]
		public string HesapPlaniKodu
		{
			get { return hesapPlaniKodu; }
			set { Setting().NotifyPropertyChanged("HesapPlaniKodu", value); }
		}

		[FieldSettingAttribute(true, true)]
		public string KurumsalKodu
		{
			get { return kurumsalKodu; }
			set { Setting().NotifyPropertyChanged("KurumsalKodu", value); }
		}

		[FieldSettingAttribute(true, true)]
		public decimal KesintiTutari
		{
			get { return kesintiTutari ; }
			set { Setting().NotifyPropertyChanged("KesintiTutari", value); }
		}

		[FieldSettingAttribute(true, true)]
		public decimal TahakkukBorcTutari
		{
			get { return tahakkukBorcTutari; }
			set { Setting().NotifyPropertyChanged("TahakkukBorcTutari", value); }
		}
		
		[FieldSettingAttribute(true, true)]
		public decimal FaturasizBorcTutari
		{
			get { return faturasizBorcTutari; }
			set { Setting().NotifyPropertyChanged("FaturasizBorcTutari", value); }
		}

		public CariHesap CariHesap
		{
			get { 
				// Read through the service by ID on first access and cached; changing ID
				// afterwards does not reload it.
				if (cariHesap == null)
					cariHesap = Core.Model.Utility.Service.ReadEntity<CariHesap>(ID);
				return cariHesap; 
			}
		}

		public EntityList<CariHesap> CariHesaplari
		{
			get
			{
				if (cariHesaplari == null)
				{
					// Reads the accounts whose UstCariHesap equals this account, then appends this
					// account itself, so the list always holds at least one entry with the parent
					// last.
					Filtre f = new Filtre("UstCariHesap",FiltreTipleri.Esit,CariHesap);
					cariHesaplari =  Core.Model.Utility.Service.ReadCollection<CariHesap>(f);
					cariHesaplari.Add(CariHesap);
				}
				return cariHesaplari;
			}
		}

		public decimal BakiyeTutari
		{
			get
			{
				// Positive when debits exceed credits, e.g. BorcTutari 500 and AlacakTutari 200
				// give 300.
				return BorcTutari - AlacakTutari;
			}
		}

		public EntityList<CariHesapView> AltCariHesapView
		{
			get
            {
				if (altCariHesapView == null)
                { 
					// Joins the family IDs with commas, e.g. 7, 12 and 15 become "7,12,15"; a
					// comma goes in before every ID except the first. The list is never empty
					// because CariHesaplari includes this account.
					string ids = "";
					foreach (CariHesap ch in CariHesaplari)
						
						{
                        if (!string.IsNullOrEmpty(ids)) ids = ids +",";
						ids = ids +(ch.ID.ToString());
                        }
                            // ISNULL turns missing amounts into 0 before summing, so each grouped
                            // row has full totals. Only rows with ANA_HESAP = 0 for the listed IDs
                            // are kept, ordered by the third and then the second selected column,
                            // GrupAdi then Adi.
                            string sql = @"SELECT ID,Adi,GrupAdi,IlAdi,HesapPlaniAciklama,HesapPlaniKodu,KurumsalKodu,Kodu,
                            sum(isnull(BorcTutari,0)) as BorcTutari,
                            sum(isnull(AlacakTutari,0)) as AlacakTutari,
                            sum(isnull(KesintiTutari,0)) as KesintiTutari,
                            SUM(isnull(TahakkukBorcTutari,0)) TahakkukBorcTutari,
                            SUM(isnull(FaturasizBorcTutari,0)) FaturasizBorcTutari
                            FROM 
                                CARI_HESAP_VIEW 
                            WHERE 
                            ANA_HESAP = 0
                            AND ID IN ("+ids+@")
                            GROUP BY ID,Adi,GrupAdi,IlAdi,HesapPlaniAciklama,HesapPlaniKodu,KurumsalKodu,Kodu
                            ORDER BY 3,2";
						// Each grouped row comes back as a new CariHesapView, one per account in
						// the family.
						altCariHesapView = Core.Model.Service.RunCustomQuery<CariHesapView>(sql);
					}
				return altCariHesapView;
            }
		}
		
        public EntityList<VezneKasaAlindisi> Tahsilatlar
		{
			get 
			{
				if (tahsilatlar == null)
				{
					// Flattens every account's Alacaklari into one list, following the order of
					// CariHesaplari.
					tahsilatlar = new EntityList<VezneKasaAlindisi>();
					foreach (CariHesap ch in CariHesaplari)
					{
						foreach (VezneKasaAlindisi alacak in ch.Alacaklari)
						{
							tahsilatlar.Add(alacak);
						}
					}
				}
				return tahsilatlar;
			}
		}
		
		public EntityList<Fatura> Faturalar
		{
			get 
			{
				if (faturalar == null)
				{
					// Same flattening as Tahsilatlar, using each account's Faturalar.
					faturalar = new EntityList<Fatura>();
					foreach (CariHesap ch in CariHesaplari)
					{
						foreach (Fatura fatura in ch.Faturalar)
						{
							faturalar.Add(fatura);
						}
					}
				}
				return faturalar;
			}
		}

		public EntityList<CariHesapViewBorc> Borclar
		{
			get
			{
				if (borclar == null)
				{
					borclar = new EntityList<CariHesapViewBorc>(CariHesaplari.Count);
					foreach (CariHesap ch in CariHesaplari)
					{
						// Collects each account's TumBorclari, so the debts of the parent and all
						// of its children appear in one list.
						foreach (CariHesapViewBorc borc in ch.TumBorclari)
						{
							borclar.Add(borc);
						}
					}
				}
				return borclar;
			}
		}

		public EntityList<FaturaTeslimTakip> FaturaTakipleri
		{
			get 
			{
				if (faturaTakipleri == null)
				{
					faturaTakipleri = new EntityList<FaturaTeslimTakip>();
					foreach (CariHesap ch in CariHesaplari)
					{	Filtre filter = new Filtre("CariHesap",FiltreTipleri.Esit,ch);
						EntityList<FaturaTeslimTakip>  temptt = Core.Model.Utility.Service.ReadCollection<FaturaTeslimTakip>(filter);
						foreach (FaturaTeslimTakip ftt in temptt)
						{
							faturaTakipleri.Add(ftt);
						}
					}
				}
				return faturaTakipleri;
			}
		}

		public decimal TeslimEdilenFaturaToplami
        {
			get
			{
				// The total is reset only when tracking rows exist, e.g. rows of 100 and 50 give
				// 150. With no rows, the getter returns whatever the setter last stored.
				if (FaturaTakipleri.Count > 0) teslimEdilenFaturaToplami = 0;
				foreach (FaturaTeslimTakip ftt in FaturaTakipleri)
				{
					teslimEdilenFaturaToplami += ftt.Tutar;
				}
				return teslimEdilenFaturaToplami;
            }
			set
            {
				teslimEdilenFaturaToplami = value;
            }
        }
		public decimal OdenenFaturaToplami
        {
			get
			{
				// Same rule as TeslimEdilenFaturaToplami, summing OdemeTutari instead of Tutar.
				if (FaturaTakipleri.Count > 0) odenenFaturaToplami = 0;
				foreach (FaturaTeslimTakip ftt in FaturaTakipleri)
				{
					odenenFaturaToplami += ftt.OdemeTutari;
				}
				return odenenFaturaToplami;
            }
			set
            {
				odenenFaturaToplami = value;
            }
        }
		public decimal TeslimdenKalanTutar
        {
			get
			{
				// Computed on every read from the two totals, e.g. 150 delivered and 40 paid give
				// 110.
				return TeslimEdilenFaturaToplami - OdenenFaturaToplami;
			}
			set
            {
				teslimdenKalanTutar = value;
            }
        }
		#endregion
	}//class
}//NameSpaces
#endregion

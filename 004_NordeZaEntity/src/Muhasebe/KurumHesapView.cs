/*
 * Defines a summary row for one KurumId that both carries totals (CiroToplami, FaturaToplami,
 * TahsilatTutari, DigerBorcTutari, DigerAlacakTutari) and navigates to related records. The
 * related collections are built lazily and cached. AltCariHesaplar holds the CariHesap for KurumId
 * plus each CariHesap whose UstCariHesap equals KurumId, and Faturalar, Tahsilatlar and
 * FaturaTakipleri are gathered by walking that list. AltCariHesaplarView runs a grouped SQL query
 * over FncKurumHesapDetayView into new KurumHesapView rows. The Toplam properties derive balances
 * from the stored totals on each read.
 */
using System.Xml.Serialization;
using Core.Model;
using Core.Model.Exceptions;
using Core.Model.Db;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(true, "", true,false)]
    public class KurumHesapView : EntityCustom
    {
        public long kurumId;
        [FieldSetting(true, true, "", "", true)]
        public long KurumId
        {
            get { return kurumId; }
            set { Setting().NotifyPropertyChanged("KurumId", value); }
        }

        public string kurumAdi;
        [FieldSetting(true, true, "", "")]
        public string KurumAdi
        {
            get { return kurumAdi; }
            set { Setting().NotifyPropertyChanged("KurumAdi", value); }
        }

        public decimal ciroToplami;
        [FieldSetting(true, true, "", "")]
        public decimal CiroToplami
        {
            get { return ciroToplami; }
            set { Setting().NotifyPropertyChanged("CiroToplami", value); }
        }

        public decimal faturaToplami;
        [FieldSetting(true, true, "", "")]
        public decimal FaturaToplami
        {
            get { return faturaToplami; }
            set { Setting().NotifyPropertyChanged("FaturaToplami", value); }
        }

        public decimal tahsilatTutari;
        [FieldSetting(true, true, "", "")]
        public decimal TahsilatTutari
        {
            get { return tahsilatTutari; }
            set { Setting().NotifyPropertyChanged("TahsilatTutari", value); }
        }

        public long anaKurumId;
        [FieldSetting(true, true, "", "")]
        public long AnaKurumId
        {
            get { return anaKurumId; }
            set { Setting().NotifyPropertyChanged("AnaKurumId", value); }
        }

        private CariHesap cariHesap;
        public CariHesap CariHesap
        {
            get
            {
                // Reads by KurumId alone, with no session or tanimlamaModundaOkundu argument,
                // unlike the reference getters in the other entities.
                if (cariHesap == null)
                    cariHesap = Utility.Service.ReadEntity<CariHesap>(KurumId);
                return cariHesap;
            }
        }

        private EntityList<CariHesap> altCariHesaplar;
        public EntityList<CariHesap> AltCariHesaplar
        {
            get
            {
                if (altCariHesaplar == null)
                {
                    // The children are read first and the CariHesap for KurumId is added after
                    // them, so two child accounts give three entries.
                    Filtre f = new Filtre("UstCariHesap", FiltreTipleri.Esit, KurumId);
                    altCariHesaplar = Utility.Service.ReadCollection<CariHesap>(f, false, true);
                    altCariHesaplar.Add(CariHesap);
                }
                return altCariHesaplar;
            }
        }

        public decimal digerBorcTutari;
        [FieldSetting(true, false, "", "")]
        public decimal DigerBorcTutari
        {
            get { return digerBorcTutari; }
            set { Setting().NotifyPropertyChanged("DigerBorcTutari", value); }
        }

        public decimal digerAlacakTutari;
        [FieldSetting(true, false, "", "")]
        public decimal DigerAlacakTutari
        {
            get { return digerAlacakTutari; }
            set { Setting().NotifyPropertyChanged("DigerAlacakTutari", value); }
        }

        private EntityList<KurumHesapView> altCariHesaplarView;
        public EntityList<KurumHesapView> AltCariHesaplarView
        {
            get
            {
                if (altCariHesaplarView == null)
                {
                    // pTarih is taken as Service.CurrentDateTime at the first read and the result
                    // is cached, so later reads reuse the figures for that moment.
                    DataParameterCollection reportParams = new DataParameterCollection();
                    reportParams.Add("pKurumId", KurumId);
                    reportParams.Add("pTarih", Service.CurrentDateTime);

                    // NULL values count as 0.0 inside each Sum. Rows are grouped by AnaKurumId,
                    // KurumId and KurumAdi, and "order by 3" sorts on KurumAdi. The aliases repeat
                    // this class's property names.
                    string cmdText = @"Select 
                                AnaKurumId, 
                                KurumId,
                                KurumAdi,
                                Sum(IsNull(CiroToplami,0.0)) as CiroToplami,
                                Sum(IsNull(FaturaToplami,0.0)) as FaturaToplami,
                                Sum(IsNull(TahsilatTutari,0.0)) as TahsilatTutari,
                                Sum(IsNull(DigerBorcTutari,0.0)) as DigerBorcTutari,
                                Sum(IsNull(DigerAlacakTutari,0.0)) as DigerAlacakTutari
                                From [dbo].[FncKurumHesapDetayView] (@pKurumId,@pTarih)
                                Group By AnaKurumId,KurumId,KurumAdi
                                order by 3";

                    altCariHesaplarView = Service.RunCustomQuery<KurumHesapView>(cmdText, reportParams);
                }
                return altCariHesaplarView;
            }
        }

        private EntityList<Fatura> faturalar;
        public EntityList<Fatura> Faturalar
        {
            get
            {
                if (faturalar == null)
                {
                    faturalar = new EntityList<Fatura>();
                    // Concatenates item.Faturalar for every entry of AltCariHesaplar, so the first
                    // access can trigger loading the accounts and each account's Faturalar;
                    // entries are added as found, with no duplicate check.
                    foreach (var item in AltCariHesaplar)
                    {
                        foreach (var fatura in item.Faturalar)
                        {
                            faturalar.Add(fatura);
                        }
                    }
                }
                return faturalar;
            }
        }

        private EntityList<VezneKasaAlindisi> tahsilatlar;
        public EntityList<VezneKasaAlindisi> Tahsilatlar
        {
            get
            {
                if (tahsilatlar == null)
                {
                    tahsilatlar = new EntityList<VezneKasaAlindisi>();
                    foreach (var item in AltCariHesaplar)
                    {
                        // Built from each account's Alacaklari collection; the loop variable is
                        // named fatura but holds VezneKasaAlindisi items.
                        foreach (var fatura in item.Alacaklari)
                        {
                            tahsilatlar.Add(fatura);
                        } 
                    }
                }
                return tahsilatlar;
            }
        }

        private EntityList<FaturaTeslimTakip> faturaTakipleri;
        public EntityList<FaturaTeslimTakip> FaturaTakipleri
        {
            get
            {
                if (faturaTakipleri == null)
                {
                    faturaTakipleri = new EntityList<FaturaTeslimTakip>();
                    foreach (var item in AltCariHesaplar)
                    {
                        // One ReadCollection per account, filtering FaturaTeslimTakip on CariHesap
                        // equal to that account; with n accounts this means n reads on the first
                        // access.
                        Filtre f=new Filtre("CariHesap", FiltreTipleri.Esit, item);
                        EntityList<FaturaTeslimTakip> result = Utility.Service.ReadCollection<FaturaTeslimTakip>(f);
                        foreach (var fat in result)
                        {
                            faturaTakipleri.Add(fat);
                        }
                    }
                }
                return faturaTakipleri;
            }
        }

        private string grupAdi;
        public string GrupAdi
        {
            get
            {
                if (grupAdi == null)
                {
                    // A positive AnaKurumId is looked up as an AnlasmaliAnaKurum by ID, and its
                    // Adi is used. A zero or negative id, or an empty Adi, yields "". Because the
                    // field is then non-null, a successful lookup is cached even when the name is
                    // empty.
                    if (AnaKurumId > 0)
                    {
                        Filtre f = new Filtre("ID", FiltreTipleri.Esit, AnaKurumId);
                        NordeZa.Entity.Fenromex.AnlasmaliAnaKurum anaKurum = Utility.Service.ReadEntity<NordeZa.Entity.Fenromex.AnlasmaliAnaKurum>(f, true);
                        grupAdi = anaKurum.Adi;
                        if (string.IsNullOrEmpty(grupAdi))
                            grupAdi = "";
                    }
                    else
                        grupAdi = "";
                }
                return grupAdi;
            }
        }

        public decimal ToplamBorcTutari
        {
            // Example: FaturaToplami 800 and DigerBorcTutari 200 give 1000. With TahsilatTutari
            // 600 and DigerAlacakTutari 100, ToplamAlacakTutari is 700 and ToplamBakiyeTutari is
            // 300.
            get { return FaturaToplami + DigerBorcTutari; }
        }

        public decimal ToplamAlacakTutari
        {
            get { return TahsilatTutari + DigerAlacakTutari; }
        }

        public decimal ToplamBakiyeTutari
        {
            get { return ToplamBorcTutari - ToplamAlacakTutari; }
        }

        public decimal FaturasizToplami
        {
            // CiroToplami minus FaturaToplami, e.g. 1000 - 800 = 200; it is computed on every
            // read, not stored.
            get { return CiroToplami - FaturaToplami; }
        }
    }
}

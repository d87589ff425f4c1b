/*
 * Defines the SaticiFirma entity, whose class attribute names SATINALMA_FIRMA, and the
 * SaticiFirmaBorcAlacakView summary type. Setters hand each value to
 * Setting().NotifyPropertyChanged, while getters read the public backing fields. Reference and
 * list properties load lazily on first read, through Service in the entity's current session. The
 * balance and the HareketFoyu statement both come from the database function
 * FncSaticiFirmaHareketItem. HesapPlanlariniOtomatikOlustur creates a sub-account under the
 * parameter's main account and links it to the firm.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

using Core;
using Core.Model;
using Core.Model.Db;
using Core.Model.Exceptions;

using NordeZa;
using NordeZa.Entity.Fenromex;

namespace NordeZa.Entity.Muhasebe
{
    using static Core.Model.Utility;
    [ClassSettingAttribute(false,  "SATINALMA_FIRMA", true, true)]
    public class SaticiFirma : EntityCustom
    {
        #region Variable Ve Property Settings
        /// <summary>
        /// Variable
        /// </summary>
        public long iD;
        public string adi;
        /// <summary>
        /// Cached account object; it stays null until the HesapPlani getter loads it from
        /// hesapPlani_ID.
        /// </summary>
        public HesapPlani hesapPlani;
        public long hesapPlani_ID;
        /// <summary>
        /// Cached group object; it stays null until the Grup getter loads it from grup_ID.
        /// </summary>
        public SaticiFirmaGrup grup;
        public long grup_ID;
        public string adres;
        public string tel;
        public string fax;
        public string vergiNo;
        public string bankaHesap;
        public string yerli;
        public string vergiDairesi;
        public string aciklama;
        public EntityList<SaticiFirmaHareket> hareketler;

        /// <summary>
        /// ID
        /// </summary>
        [FieldSettingAttribute(true, true, "", "FIRMA_ID", true)]
        public long ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }


        /// <summary>
        /// Adi
        /// </summary>
        [FieldSettingAttribute(true, false, "Firma Adını Boş Geçemezsiniz", "FIRMA_ADI")]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }


        /// <summary>
        /// HesapPlani
        /// </summary>
        [FieldSettingAttribute(true, true, "", JoinType.LeftJoin, "HESAP_PLANI_ID")]
        public HesapPlani HesapPlani
        {
            get
            {
                // The entity is loaded only while the cache is null, so changing hesapPlani_ID
                // alone after the first read does not reload it.
                if (hesapPlani == null)
                {
                    hesapPlani = Service.ReadEntity<HesapPlani>(hesapPlani_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return hesapPlani;
            }
            set { Setting().NotifyPropertyChanged("HesapPlani", value, true); }
        }


        /// <summary>
        /// Grup
        /// </summary>
        [FieldSettingAttribute(true, false, "Grubunu Belirtiniz", JoinType.LeftJoin, "GRUP_ID")]
        public SaticiFirmaGrup Grup
        {
            get
            {
                // As with HesapPlani, the group is read once from grup_ID and then served from the
                // cache.
                if (grup == null)
                {
                    grup = Service.ReadEntity<SaticiFirmaGrup>(grup_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return grup;
            }
            set { Setting().NotifyPropertyChanged("Grup", value, true); }
        }


        /// <summary>
        /// Adres
        /// </summary>
        [FieldSettingAttribute(true, true, "", "ADRES")]
        public string Adres
        {
            get { return adres; }
            set { Setting().NotifyPropertyChanged("Adres", value); }
        }


        /// <summary>
        /// Tel
        /// </summary>
        [FieldSettingAttribute(true, true, "", "TEL")]
        public string Tel
        {
            get { return tel; }
            set { Setting().NotifyPropertyChanged("Tel", value); }
        }


        /// <summary>
        /// Fax
        /// </summary>
        [FieldSettingAttribute(true, true, "", "FAX")]
        public string Fax
        {
            get { return fax; }
            set { Setting().NotifyPropertyChanged("Fax", value); }
        }


        /// <summary>
        /// VergiNo
        /// </summary>
        [FieldSettingAttribute(true, true, "", "VERGINO")]
        public string VergiNo
        {
            get { return vergiNo; }
            set { Setting().NotifyPropertyChanged("VergiNo", value); }
        }


        /// <summary>
        /// BankaHesap
        /// </summary>
        [FieldSettingAttribute(true, true, "", "BANKAHESAP")]
        public string BankaHesap
        {
            get { return bankaHesap; }
            set { Setting().NotifyPropertyChanged("BankaHesap", value); }
        }


        /// <summary>
        /// Yerli
        /// </summary>
        [FieldSettingAttribute(true, true, "", "YERLIYABANCI")]
        public string Yerli
        {
            get { return yerli; }
            set { Setting().NotifyPropertyChanged("Yerli", value); }
        }


        /// <summary>
        /// VergiDairesi
        /// </summary>
        [FieldSettingAttribute(true, true, "", "VERGI_DAIRESI")]
        public string VergiDairesi
        {
            get { return vergiDairesi; }
            set { Setting().NotifyPropertyChanged("VergiDairesi", value); }
        }


        /// <summary>
        /// Aciklama
        /// </summary>
        [FieldSettingAttribute(true, true, "", "ACIKLAMA")]
        public string Aciklama
        {
            get { return aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value); }
        }

        /// <summary>
        /// Hareketler
        /// </summary>
        [FieldSettingAttribute(true, false)]
        public EntityList<SaticiFirmaHareket> Hareketler
        {
            get
            {
                // The list is bound to this instance under the name SaticiFirma and filled by Oku
                // on first access only; the property has no setter, so the same list is returned
                // afterwards.
                if (hareketler == null)
                {
                    hareketler = new EntityList<SaticiFirmaHareket>("SaticiFirma", this);
                    hareketler.Oku(false);
                }
                return hareketler;
            }
        }

        #endregion


        #region Functions
        public override void DeleteBefore()
        {
            // Throws on every call, so any path that runs this hook ends in the exception instead
            // of deleting the firm.
            throw new NullException("Satıcı Firma Silme İşlemi Yapılamaz. Bu İşlem İçin Bilgi İşleme Haber Vermelisiniz.", this);
        }

        public void HesapPlanlariniOtomatikOlustur()
        {
            if (!HesapPlani.IsNull)
                throw new NullException("Hesap Planları Zaten Var.", this);
            if (HesapPlani.IsNull)
            {
                // A sub-account can only be created when the parameters name a main account;
                // without one the method stops here.
                if (Bellek.Parametre.SaticiFirmaAnaHesabi.IsNull)
                    throw new NullException("Parametrelerde Analaşmalı Kurumların Hesaplarını Oluşturacağı Ana Hesap Belirtilmemiş.", this);

                HesapPlani h = null;
                // The new account is created and saved inside this session, which is disposed when
                // the using block ends.
                using (DbSession session = new DbSession(false, 1))
                {
                    // The child account is derived from the main account and takes this firm's Adi
                    // as its name.
                    h = Bellek.Parametre.SaticiFirmaAnaHesabi.AltHesapOlustur();
                    h.Adi = Adi;
                    h.Aciklama = "Satıcıların Cari Hesap Ekranından Otomatik Oluşturuldu.";
                    h.Setting().Update(session);
                }
                if (h != null)
                {
                    // Only the firm's property is set here, through NotifyPropertyChanged; this
                    // method does not save the firm record.
                    HesapPlani = h;
                }
            }
        }

        #endregion

        #region Borç - Alacak
        private EntityList<TediyeFisi> odeneler;
        public EntityList<TediyeFisi> Odemeler
        {
            get
            {
                // Matches payment slips whose CariHesap is this firm and whose IptalFlg is "H".
                Filtre f = new Filtre("CariHesap", FiltreTipleri.Esit, this);
                f.Ve("IptalFlg", FiltreTipleri.Esit, "H");
                // The query runs again on every read, and each run overwrites the field.
                this.odeneler = Service.ReadCollection<TediyeFisi>(f, false);
                return odeneler;
            }
        }

        private decimal bakiyeTutari;
        private bool bakiyeHesaplandi;
        public decimal BakiyeTutari
        {
            get
            {
                // Computed once per instance; later movements are not reflected until a new
                // instance is read. If the query returns null, the balance stays 0 and the flag is
                // still set.
                if (!bakiyeHesaplandi)
                {
                    DataParameterCollection parameters = new DataParameterCollection();
                    parameters.Add("pFirma", this.ID);
                    // The balance is asked for as of the database server's current date via
                    // getdate().
                    string s = "Select dbo.FncSaticiFirmaHareketItem(@pFirma,getdate())";
                    object sonuc = Service.RunCustomQueryScalar(s, parameters);
                    if (sonuc != null)
                        bakiyeTutari = Convert.ToDecimal(sonuc);
                    bakiyeHesaplandi = true;
                }
                return bakiyeTutari;
            }
        }
        #endregion

        #region HAREKET FÖYÜ
        public IEntityList HareketFoyu(DateTime dt, DateTime dt2)
        {
            DataParameterCollection parameters = new DataParameterCollection();
            string t = "";
            // The date range is applied only when both dates are set; if either is
            // DateTime.MinValue, every movement of the firm is returned.
            if (dt > DateTime.MinValue && dt2 > DateTime.MinValue)
            {
                parameters.Add("pTarih1", dt);
                parameters.Add("pTarih2", dt2);
                t = " And Tarih >= @pTarih1 and Tarih <= @pTarih2 ";
            }
            parameters.Add("pFirma", this.ID);

            // Rows are grouped by date and description, and null Tutar values count as 0. Each
            // row's running balance is the function's value at that row's date, the currency
            // columns are fixed at 0.0, and the rows are ordered by Tarih.
            string s = @"select 
                                Tarih,
                                Aciklama,
                                Sum(isnull(Tutar,0.0)) as Tutar,
                                0.0 as DovizTutar,
                                (Select dbo.FncSaticiFirmaHareketItem(FirmaId,h.Tarih)) as BakiyeTutari,
                                0.0 as DovizBakiyeTutari from 
                                SaticiFirmaHareketView h
                                Where 
                                h.FirmaId = @pFirma
                                " + t + @"                                
                                Group By Tarih, Aciklama,FirmaId
                                order by 1";
            // Rows are read into BankaCariHesapViewItem objects and returned through the
            // IEntityList interface.
            IEntityList list = (IEntityList)Service.RunCustomQuery<BankaCariHesapViewItem>(s, parameters);
            return (IEntityList)list;
        }
        #endregion
    }

    /// <summary>
    /// Carries per-firm debit and credit totals, with the balance derived from them and related
    /// invoices and payments loaded on demand.
    /// </summary>
    [ClassSettingAttribute(false, "", false, false)]
    public class SaticiFirmaBorcAlacakView : EntityCustom
    {
        public long iD;
        public string adi;
        public decimal borcTutari;
        public decimal alacakTutari;
        public string grupAdi;

        [FieldSettingAttribute(true, true, "")]
        public long ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }

        [FieldSettingAttribute(true, true, "")]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }

        [FieldSettingAttribute(true, true, "")]
        public decimal BorcTutari
        {
            get { return borcTutari; }
            set { Setting().NotifyPropertyChanged("BorcTutari", value); }
        }

        [FieldSettingAttribute(true, true, "")]
        public decimal AlacakTutari
        {
            get { return alacakTutari; }
            set { Setting().NotifyPropertyChanged("AlacakTutari", value); }
        }

        [FieldSettingAttribute(true, true, "")]
        public string GrupAdi
        {
            get { return grupAdi; }
            set { Setting().NotifyPropertyChanged("GrupAdi", value); }
        }

        public decimal BakiyeTutari
        {
            get
            {
                // Credit minus debit: AlacakTutari 500 and BorcTutari 200 give 300, while
                // BorcTutari 700 gives -200.
                return AlacakTutari - BorcTutari;
            }
        }

        private EntityList<AlisFatura> faturalar;
        public EntityList<AlisFatura> Faturalar
        {
            get
            {
                if (faturalar == null)
                {
                    // Invoices are filtered by the numeric ID and cached after the first read.
                    faturalar = Service.ReadCollection<AlisFatura>(new Filtre("Firma", FiltreTipleri.Esit, ID), true, false);
                }
                return faturalar;
            }
        }

        private EntityList<TediyeFisi> odemeler;
        public EntityList<TediyeFisi> Odemeler
        {
            get
            {
                if (odemeler == null)
                {
                    // Payment slips are filtered by ID on CariHesap and, unlike
                    // SaticiFirma.Odemeler, cached with no IptalFlg condition.
                    odemeler = Service.ReadCollection<TediyeFisi>(new Filtre("CariHesap", FiltreTipleri.Esit, ID), true, false);
                }
                return odemeler;
            }
        }

    }
}

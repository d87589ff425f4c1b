/*
 * Holds one user's settings within a group, mapped to GRUP_USER. These include a group key, user
 * name, file path and version strings, a re-ask-password interval, a cashbox reference, machine
 * and viewer addresses, file-share credentials and a set of boolean permission flags. Each
 * property returns its backing field and sends new values through Setting().NotifyPropertyChanged.
 * The only related entity, VezneKasa, is read by vezneKasa_ID on first access and then cached. The
 * class adds no checks or derived values of its own.
 */
using System;
using Core.Model;
using Core.Model.Db;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Muhasebe
{
    using static Core.Model.Utility;
    [ClassSetting(false, "GRUP_USER", true, true)]
    public class GrupUser : EntityCustom
    {
        /// <summary>
        /// grup_ID and userName are plain scalars. No group object is loaded from grup_ID here,
        /// unlike vezneKasa_ID, which backs a lazy reference.
        /// </summary>
        public long grup_ID;
        public string userName;
        public string dosyaYolu;
        public string version;
        /// <summary>
        /// An int, so an interval that was never set reads as 0. This class does not fix its unit.
        /// </summary>
        public int tekrarSifreSormaSuresi;
        public long iD;
        /// <summary>
        /// Cached VezneKasa object. vezneKasa_ID is consulted only while this field is null.
        /// </summary>
        public VezneKasa vezneKasa;
        public long vezneKasa_ID;
        /// <summary>
        /// The permission flags are plain bools, so any flag that is never set reads as false.
        /// </summary>
        public bool fiyatDegistirme;
        public bool hizmetTarihiDegistirme;
        public bool hizmetMiktariDegistirme;
        public string dicomViewerIp;
        public string onayBilgisayarAdi;
        public bool ilacRaporuOnaylamaYetkisi;
        public bool raporNumasiVermeYetkisi;
        public bool saglikKuruluRaporOnaylamaYetkisi;
        public bool muhasebelesmisFaturaIptalYetkisi;
        public bool operatorHizmetDegistirmeYetkisi;
        public bool hastaFormundaTumAramaYetkisi;
        public bool stoksuzMalzemeKayitYetkisi;
        public bool geriyeDonukRandevuVermeYetkisi;
        public bool mesajYazmaYetkisi;
        public bool mesajYanitlamaYetkisi;
        public bool kasaTahsilatiIptalEtmeYetkisi;
        public string dosyaPaylasimKullaniciAdi;
        public string dosyaPaylasimSifre;

        /// <summary>
        /// Grup_ID and UserName are the only properties here whose attribute passes false as the
        /// second argument; every other property passes true.
        /// </summary>
        [FieldSettingAttribute(true, false, "", "GRUP_ID", false)]
        public  long Grup_ID
        {
            get
            {
                return grup_ID;
            }
            set
            {
                // Like every setter in this class, it leaves the field to NotifyPropertyChanged
                // rather than assigning grup_ID itself.
                Setting().NotifyPropertyChanged("Grup_ID", value);
            }
        }

        [FieldSettingAttribute(true, false, "", "USERNAME", false)]
        public  string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                // UserName goes through the same notify path, and this class gives it no default
                // value.
                Setting().NotifyPropertyChanged("UserName", value);
            }
        }

        [FieldSettingAttribute(true, true, "", "DOSYA_YOLU", false)]
        public  string DosyaYolu
        {
            get
            {
                return dosyaYolu;
            }
            set
            {
                Setting().NotifyPropertyChanged("DosyaYolu", value);
            }
        }

        [FieldSettingAttribute(true, true, "", "VERSION", false)]
        public  string Version
        {
            get
            {
                return version;
            }
            set
            {
                Setting().NotifyPropertyChanged("Version", value);
            }
        }

        [FieldSettingAttribute(true, true, "", "TEKRAR_SIFRE_SORMA_SURESI", false)]
        public  int TekrarSifreSormaSuresi
        {
            get
            {
                return tekrarSifreSormaSuresi;
            }
            set
            {
                Setting().NotifyPropertyChanged("TekrarSifreSormaSuresi", value);
            }
        }

        /// <summary>
        /// ID is the only property in this class whose attribute passes true as its last argument,
        /// the same flag that ID carries in FaturaTeslimTakip.
        /// </summary>
        [FieldSettingAttribute(true, true, "", "ID", true)]
        public  long ID
        {
            get
            {
                return iD;
            }
            set
            {
                Setting().NotifyPropertyChanged("ID", value);
            }
        }

        /// <summary>
        /// The attribute maps VEZNE_KASA_ID with a left join and no required-field message. In SQL,
        /// a left join keeps the user row even when no cashbox matches.
        /// </summary>
        [FieldSettingAttribute(true, true, "", JoinType.LeftJoin, "VEZNE_KASA_ID", false, false)]
        public  VezneKasa VezneKasa
        {
            get
            {
                // Reads with the current session and the tanimlamaModundaOkundu flag, but only
                // while the field is null. Assigning a new vezneKasa_ID alone does not replace an
                // object that is already cached.
                if (this.vezneKasa == null)
                    this.vezneKasa = Service.ReadEntity<VezneKasa>(this.vezneKasa_ID, Setting().tanimlamaModundaOkundu, false,Setting().CurrentSession);
                return this.vezneKasa;
            }
            set
            {
                // Passes true as the third argument, as the reference setters do, unlike the
                // scalar setters in this class.
                Setting().NotifyPropertyChanged("VezneKasa", value, true);
            }
        }

        [FieldSettingAttribute(true, true, "", "FIYAT_DEGISTIRME_YETKISI", false)]
        public  bool FiyatDegistirme
        {
            get
            {
                return fiyatDegistirme;
            }
            set
            {
                Setting().NotifyPropertyChanged("FiyatDegistirme", value);
            }
        }

        [FieldSettingAttribute(true, true, "", "HIZMET_TARIHI_DEGISTIRME_YETKISI", false)]
        public  bool HizmetTarihiDegistirme
        {
            get
            {
                return hizmetTarihiDegistirme;
            }
            set
            {
                Setting().NotifyPropertyChanged("HizmetTarihiDegistirme", value);
            }
        }

        /// <summary>
        /// Column strings are written separately from property names. Renaming a property leaves
        /// its column string untouched, and this one is spelled
        /// HIZMET_MIKTARINI_DEGIRTIRME_YETKISI.
        /// </summary>
        [FieldSettingAttribute(true, true, "", "HIZMET_MIKTARINI_DEGIRTIRME_YETKISI", false)]
        public  bool HizmetMiktariDegistirme
        {
            get
            {
                return hizmetMiktariDegistirme;
            }
            set
            {
                Setting().NotifyPropertyChanged("HizmetMiktariDegistirme", value);
            }
        }

        /// <summary>
        /// Stored as free text; nothing here checks that it holds an address.
        /// </summary>
        [FieldSettingAttribute(true, true, "", "DICOM_VIEWER_IP", false)]
        public  string DicomViewerIp
        {
            get
            {
                return dicomViewerIp;
            }
            set
            {
                Setting().NotifyPropertyChanged("DicomViewerIp", value);
            }
        }

        /// <summary>
        /// The column string RAPOR_ONAY_BILGISAYAR_ADI does not follow the property name
        /// OnayBilgisayarAdi, so look up the column by the attribute, not by the property.
        /// </summary>
        [FieldSettingAttribute(true, true, "", "RAPOR_ONAY_BILGISAYAR_ADI", false)]
        public  string OnayBilgisayarAdi
        {
            get
            {
                return onayBilgisayarAdi;
            }
            set
            {
                Setting().NotifyPropertyChanged("OnayBilgisayarAdi", value);
            }
        }

        [FieldSettingAttribute(true, true, "", "ILAC_RAPORU_ONAYLAMA_YETKISI", false)]
        public  bool IlacRaporuOnaylamaYetkisi
        {
            get
            {
                return ilacRaporuOnaylamaYetkisi;
            }
            set
            {
                Setting().NotifyPropertyChanged("IlacRaporuOnaylamaYetkisi", value);
            }
        }

        /// <summary>
        /// The property RaporNumasiVermeYetkisi and the column RAPOR_NUMARASINI_VERME_YETKISI are
        /// spelled differently; search for each as it stands.
        /// </summary>
        [FieldSettingAttribute(true, true, "", "RAPOR_NUMARASINI_VERME_YETKISI", false)]
        public  bool RaporNumasiVermeYetkisi
        {
            get
            {
                return raporNumasiVermeYetkisi;
            }
            set
            {
                Setting().NotifyPropertyChanged("RaporNumasiVermeYetkisi", value);
            }
        }

        [FieldSettingAttribute(true, true, "", "SAGLIK_KURULU_RAPOR_ONAYLAMA_YETKISI", false)]
        public  bool SaglikKuruluRaporOnaylamaYetkisi
        {
            get
            {
                return saglikKuruluRaporOnaylamaYetkisi;
            }
            set
            {
                Setting().NotifyPropertyChanged("SaglikKuruluRaporOnaylamaYetkisi", value);
            }
        }

        [FieldSettingAttribute(true, true, "", "MUHASEBELESMIS_FATURA_IPTAL_YETKISI", false)]
        public  bool MuhasebelesmisFaturaIptalYetkisi
        {
            get
            {
                return muhasebelesmisFaturaIptalYetkisi;
            }
            set
            {
                Setting().NotifyPropertyChanged("MuhasebelesmisFaturaIptalYetkisi", value);
            }
        }

        [FieldSettingAttribute(true, true, "", "OPERATOR_HIZMET_DEGISTIRME_YETKISI", false)]
        public  bool OperatorHizmetDegistirmeYetkisi
        {
            get
            {
                return operatorHizmetDegistirmeYetkisi;
            }
            set
            {
                Setting().NotifyPropertyChanged("OperatorHizmetDegistirmeYetkisi", value);
            }
        }

        /// <summary>
        /// The column HASTA_FORMDA_TUM_ARAMA_YETKISI uses a different wording from the property's
        /// Formunda.
        /// </summary>
        [FieldSettingAttribute(true, true, "", "HASTA_FORMDA_TUM_ARAMA_YETKISI", false)]
        public  bool HastaFormundaTumAramaYetkisi
        {
            get
            {
                return hastaFormundaTumAramaYetkisi;
            }
            set
            {
                Setting().NotifyPropertyChanged("HastaFormundaTumAramaYetkisi", value);
            }
        }

        [FieldSettingAttribute(true, true, "", "STOKSUZ_MALZEME_KAYIT_YETKISI", false)]
        public  bool StoksuzMalzemeKayitYetkisi
        {
            get
            {
                return stoksuzMalzemeKayitYetkisi;
            }
            set
            {
                Setting().NotifyPropertyChanged("StoksuzMalzemeKayitYetkisi", value);
            }
        }

        [FieldSettingAttribute(true, true, "", "GERIYE_DONUK_RANDEVU_VERME_YETKISI", false)]
        public  bool GeriyeDonukRandevuVermeYetkisi
        {
            get
            {
                return geriyeDonukRandevuVermeYetkisi;
            }
            set
            {
                Setting().NotifyPropertyChanged("GeriyeDonukRandevuVermeYetkisi", value);
            }
        }

        [FieldSettingAttribute(true, true, "", "MESAJ_YAZMA_YETKISI", false)]
        public  bool MesajYazmaYetkisi
        {
            get
            {
                return mesajYazmaYetkisi;
            }
            set
            {
                Setting().NotifyPropertyChanged("MesajYazmaYetkisi", value);
            }
        }

        [FieldSettingAttribute(true, true, "", "MESAJ_YANITLAMA_YETKISI", false)]
        public  bool MesajYanitlamaYetkisi
        {
            get
            {
                return mesajYanitlamaYetkisi;
            }
            set
            {
                Setting().NotifyPropertyChanged("MesajYanitlamaYetkisi", value);
            }
        }

        /// <summary>
        /// The column string writes IPTALETME as one word, while the property name splits it into
        /// IptalEtme.
        /// </summary>
        [FieldSettingAttribute(true, true, "", "KASA_TAHSILATI_IPTALETME_YETKISI", false)]
        public  bool KasaTahsilatiIptalEtmeYetkisi
        {
            get
            {
                return kasaTahsilatiIptalEtmeYetkisi;
            }
            set
            {
                Setting().NotifyPropertyChanged("KasaTahsilatiIptalEtmeYetkisi", value);
            }
        }

        /// <summary>
        /// The file-share user name here and its password below are both held as plain strings on
        /// this entity.
        /// </summary>
        [FieldSettingAttribute(true, true, "", "DOSYA_PAYLASIM_KULLANICI_ADI", false)]
        public  string DosyaPaylasimKullaniciAdi
        {
            get
            {
                return dosyaPaylasimKullaniciAdi;
            }
            set
            {
                Setting().NotifyPropertyChanged("DosyaPaylasimKullaniciAdi", value);
            }
        }

        [FieldSettingAttribute(true, true, "", "DOSYA_PAYLASIM_SIFRE ", false)]
        public  string DosyaPaylasimSifre
        {
            get
            {
                return dosyaPaylasimSifre;
            }
            set
            {
                Setting().NotifyPropertyChanged("DosyaPaylasimSifre", value);
            }
        }
    }
}

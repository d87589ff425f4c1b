/*
 * Maps two tables of the hospital program. HastaForm holds one row of HASTA_FORM, and
 * HastaFormYeniDogan holds the row of HASTA_FORM_YENI_DOGAN that shares its FORM_ID. Plain values
 * are kept in lower-case public fields, returned by getters and passed with the property's name to
 * Setting().NotifyPropertyChanged by setters. The patient and the newborn record are not held in
 * the row itself: they are read on first access through Utility.Service in the entity's current
 * session and then kept in their fields. KurumId, SonServisId and SonDoktorId are kept as bare
 * ids, with no object loaded for them.
 */
using System;
using Core.Model;

namespace NordeZa.Entity.Fenromex
{
    /// <summary>
    /// An admission form (visit or stay) of a patient, read from HASTA_FORM; its key is FORM_ID.
    /// </summary>
    [ClassSetting(false, "HASTA_FORM", true)]
    public class HastaForm : EntityCustom
    {
        public long fORM_ID;
        public Hasta hasta;
        /// <summary>
        /// The id the Hasta getter reads by; its FieldSetting names the HASTA_ID column with
        /// JoinType.LeftJoin.
        /// </summary>
        public long hasta_ID;
        public DateTime tarih;
        public int frmTip;
        public int altFrmTip;
        public string tedaviTuru;
        public long kurumId;
        public long sonServisId;
        public long sonDoktorId;
        public long shMaxId;
        public string iptalFlg;
        /// <summary>
        /// Cache for BebekYeniDogan; that property has no FieldSetting and no setter, so this field
        /// is filled by its getter.
        /// </summary>
        public HastaFormYeniDogan bebekYeniDogan;

        [FieldSetting(true, true, "", "FORM_ID", true)]
        public long FORM_ID
        {
            get { return fORM_ID; }
            set { Setting().NotifyPropertyChanged("FORM_ID", value); }
        }

        [FieldSetting(true, false, "Hastayı Boş Geçemezsiniz", JoinType.LeftJoin, "HASTA_ID", true, false)]
        public Hasta Hasta
        {
            get
            {
                // The patient is read once and then kept. Setting Hasta does not write this field
                // here; the value goes through NotifyPropertyChanged with its extra true argument.
                if (hasta == null)
                    hasta = Utility.Service.ReadEntity<Hasta>(hasta_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return hasta;
            }
            set { Setting().NotifyPropertyChanged("Hasta", value, true); }
        }

        [FieldSetting(true, true, "", "TARIH")]
        public DateTime Tarih
        {
            get { return tarih; }
            set { Setting().NotifyPropertyChanged("Tarih", value); }
        }

        [FieldSetting(true, true, "", "FRM_TIP")]
        public int FrmTip
        {
            get { return frmTip; }
            set { Setting().NotifyPropertyChanged("FrmTip", value); }
        }

        [FieldSetting(true, true, "", "ALT_FRM_TIP")]
        public int AltFrmTip
        {
            get { return altFrmTip; }
            set { Setting().NotifyPropertyChanged("AltFrmTip", value); }
        }

        [FieldSetting(true, true, "", "TEDAVI_TURU")]
        public string TedaviTuru
        {
            get { return tedaviTuru; }
            set { Setting().NotifyPropertyChanged("TedaviTuru", value); }
        }

        [FieldSetting(true, true, "", "KURUM_ID")]
        public long KurumId
        {
            get { return kurumId; }
            set { Setting().NotifyPropertyChanged("KurumId", value); }
        }

        [FieldSetting(true, true, "", "SON_SERVIS_ID")]
        public long SonServisId
        {
            get { return sonServisId; }
            set { Setting().NotifyPropertyChanged("SonServisId", value); }
        }

        [FieldSetting(true, true, "", "SON_DOKTOR_ID")]
        public long SonDoktorId
        {
            get { return sonDoktorId; }
            set { Setting().NotifyPropertyChanged("SonDoktorId", value); }
        }

        [FieldSetting(true, true, "", "SH_MAX_ID")]
        public long ShMaxId
        {
            get { return shMaxId; }
            set { Setting().NotifyPropertyChanged("ShMaxId", value); }
        }

        [FieldSetting(true, true, "", "IPTAL_FLG")]
        public string IptalFlg
        {
            get { return iptalFlg; }
            set { Setting().NotifyPropertyChanged("IptalFlg", value); }
        }

        /// <summary>
        /// The newborn record of the form (HASTA_FORM_YENI_DOGAN, same FORM_ID); empty for a
        /// form that is not a newborn's.
        /// </summary>
        public HastaFormYeniDogan BebekYeniDogan
        {
            get
            {
                // Reads by this form's own FORM_ID rather than a separate foreign key, so the
                // newborn row must carry the same key. While the read returns no object the field
                // stays null, and each later access reads again.
                if (bebekYeniDogan == null)
                    bebekYeniDogan = Utility.Service.ReadEntity<HastaFormYeniDogan>(FORM_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return bebekYeniDogan;
            }
        }
    }

    /// <summary>
    /// The newborn part of an admission form, read from HASTA_FORM_YENI_DOGAN by FORM_ID.
    /// </summary>
    [ClassSetting(false, "HASTA_FORM_YENI_DOGAN", true)]
    public class HastaFormYeniDogan : EntityCustom
    {
        /// <summary>
        /// Key shared with HastaForm; this is how BebekYeniDogan finds this row.
        /// </summary>
        public long fORM_ID;
        public int sira;
        public string cinsiyet;
        public DateTime dogumTarihi;

        [FieldSetting(true, true, "", "FORM_ID", true)]
        public long FORM_ID
        {
            get { return fORM_ID; }
            set { Setting().NotifyPropertyChanged("FORM_ID", value); }
        }

        /// <summary>
        /// Sira maps to the column KACINCI_BEBEK, not to a column named after the property.
        /// </summary>
        [FieldSetting(true, true, "", "KACINCI_BEBEK")]
        public int Sira
        {
            get { return sira; }
            set { Setting().NotifyPropertyChanged("Sira", value); }
        }

        [FieldSetting(true, true, "", "CINSIYET")]
        public string Cinsiyet
        {
            get { return cinsiyet; }
            set { Setting().NotifyPropertyChanged("Cinsiyet", value); }
        }

        [FieldSetting(true, true, "", "DOGUM_TARIHI")]
        public DateTime DogumTarihi
        {
            get { return dogumTarihi; }
            set { Setting().NotifyPropertyChanged("DogumTarihi", value); }
        }
    }
}

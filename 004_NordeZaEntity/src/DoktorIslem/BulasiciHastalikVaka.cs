/*
 * Models a communicable-disease case. It records the sample time, where and when clinical signs
 * began, the processing date, where the patient was found and the doctor's diagnosis. Two
 * subclasses set the case kind. VakaTuru gives that kind as text: empty in the base, "Olası Vaka"
 * or "Kesin Vaka" in the subclasses. BulasiciHastalikOlasiVaka adds address and criterion child
 * lists, which its Validation requires to be non-empty. It also finds a main criterion by matching
 * the diagnosis code. BulasiciHastalikKesinVaka changes only the VakaTuru text.
 */
using System;
using Core.Model;
using Core.Model.Exceptions;
using NordeZa.Entity.Fenromex;

namespace NordeZa.Entity.DoktorIslem
{
    [ClassSettingAttribute(false, "", true, false)]
    public class BulasiciHastalikVaka : Core.Model.Entity
    {

        #region FIELDS

        public DateTime tetkikOrnegininAlindigiZaman;
        public NordeZa.Entity.Fenromex.SbtAdres klinikBelirtilerinBasladigiYer;
        public long klinikBelirtilerinBasladigiYer_ID;
        public DateTime klinikBelirtilerinBasladigiTarih;
        public DateTime islemTarihi;
        public NordeZa.Entity.Fenromex.SbtAdres hastaninTespitEdildigiYer;
        public long hastaninTespitEdildigiYer_ID;
        public NordeZa.Entity.Fenromex.DoktorTani doktorTani;
        public long doktorTani_ID;
        #endregion

        #region PROPERTIES

        /// <summary>
        /// Virtual so each subclass can name its own case kind; the base returns an empty string.
        /// </summary>
        public virtual string VakaTuru
        {
            get { return ""; }
        }

        #endregion

        #region PROPERTY SETTINGS

        [FieldSettingAttribute(true, true, "", "", false)]
        public DateTime TetkikOrnegininAlindigiZaman
        {
            get { return tetkikOrnegininAlindigiZaman; }
            set { base.Setting().NotifyPropertyChanged("TetkikOrnegininAlindigiZaman", value, false); }
        }

        /// <summary>
        /// Required place where clinical signs began, loaded as an SbtAdres from its _ID on first
        /// read.
        /// </summary>
        [FieldSettingAttribute(true, false, "Klinik Belirtilerinin Başladığı Yer Bilgisini Boş Geçemezsiniz", default(JoinType), "", false, false)]
        public NordeZa.Entity.Fenromex.SbtAdres KlinikBelirtilerinBasladigiYer
        {
            get
            {
                if (this.klinikBelirtilerinBasladigiYer == null)
                    this.klinikBelirtilerinBasladigiYer = Core.Model.Utility.Service.ReadEntity<NordeZa.Entity.Fenromex.SbtAdres>(klinikBelirtilerinBasladigiYer_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                return klinikBelirtilerinBasladigiYer;
            }
            set { base.Setting().NotifyPropertyChanged("KlinikBelirtilerinBasladigiYer", value, true); }
        }

        [FieldSettingAttribute(true, false, "Klinik Belirtilerinin Başladığı Tarihi Boş Geçemezsiniz", "", false)]
        public DateTime KlinikBelirtilerinBasladigiTarih
        {
            get { return klinikBelirtilerinBasladigiTarih; }
            set { base.Setting().NotifyPropertyChanged("KlinikBelirtilerinBasladigiTarih", value, false); }
        }

        [FieldSettingAttribute(true, true, "", "", false)]
        public DateTime IslemTarihi
        {
            get { return islemTarihi; }
            set { base.Setting().NotifyPropertyChanged("IslemTarihi", value, false); }
        }

        [FieldSettingAttribute(true, true, "", default(JoinType), "", false, false)]
        public NordeZa.Entity.Fenromex.SbtAdres HastaninTespitEdildigiYer
        {
            get
            {
                if (this.hastaninTespitEdildigiYer == null)
                    this.hastaninTespitEdildigiYer = Core.Model.Utility.Service.ReadEntity<NordeZa.Entity.Fenromex.SbtAdres>(hastaninTespitEdildigiYer_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                return hastaninTespitEdildigiYer;
            }
            set { base.Setting().NotifyPropertyChanged("HastaninTespitEdildigiYer", value, true); }
        }

        /// <summary>
        /// Required diagnosis. OlasiVakaAnaTani in the subclass reads through it to reach the
        /// diagnosis code.
        /// </summary>
        [FieldSettingAttribute(true, false, "Doktor Tanısını Boş Geçemezsiniz", default(JoinType), "", false, false)]
        public NordeZa.Entity.Fenromex.DoktorTani DoktorTani
        {
            get
            {
                if (this.doktorTani == null)
                    this.doktorTani = Core.Model.Utility.Service.ReadEntity<NordeZa.Entity.Fenromex.DoktorTani>(doktorTani_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                return doktorTani;
            }
            set { base.Setting().NotifyPropertyChanged("DoktorTani", value, true); }
        }

        #endregion

    }

    [ClassSettingAttribute(false, "", true, false)]
    public class BulasiciHastalikOlasiVaka : BulasiciHastalikVaka
    {
        #region FIELDS
       
        /// <summary>
        /// Private cache with no _ID field and no FieldSettingAttribute, unlike the other
        /// references. Only the OlasiVakaAnaTani getter fills it.
        /// </summary>
        private NordeZa.Entity.Fenromex.SbtOlasiTaniKriteri olasiVakaAnaTani;
        public EntityList<BHOVAdres> adresler;
        public EntityList<BHOVTani> olasiVakaTaniKrtilerleri;
        #endregion

        #region PROPERTIES

        public override string VakaTuru
        {
            get { return "Olası Vaka"; }
        }

        #endregion

        #region METHODS

        /// <summary>
        /// Base checks run first. Then at least one address and at least one criterion are
        /// required, and reading the lists here triggers their first load if needed.
        /// </summary>
        public override void Validation()
        {
            base.Validation();

            // The address check comes first, so a case missing both lists reports the address
            // message.
            if (this.Adresler.Count <= 0)
                throw new NullException("En Az Bir Adet Adres Bilgisi Belirtmelisiniz.", this);

            if (this.OlasiVakaTaniKrtilerleri.Count <= 0)
                throw new NullException("En Az Bir Adet Tanı Kriteri Belirtmelisiniz.", this);
        }

        #endregion


        #region PROPERTY SETTINGS


        public NordeZa.Entity.Fenromex.SbtOlasiTaniKriteri OlasiVakaAnaTani
        {
            get
            {
                if (this.olasiVakaAnaTani == null)
                {
                    // Matches the criterion whose Kodu equals the code of DoktorTani.Teshis.
                    // Building this filter lazily loads DoktorTani and then its Teshis.
                    Filtre filtre = new Filtre("Kodu", Core.Model.FiltreTipleri.Esit, DoktorTani.Teshis.Kodu);
                    // Unlike the ID-based reads, this call takes a filter, passes null as the
                    // session and passes no tanimlamaModundaOkundu flag. A null result is not
                    // cached, so the lookup repeats on the next read.
                    this.olasiVakaAnaTani = Core.Model.Utility.Service.ReadEntity<NordeZa.Entity.Fenromex.SbtOlasiTaniKriteri>(filtre, false, null);
                }
                return olasiVakaAnaTani;
            }
        }


        [FieldSettingAttribute(true, false)]
        public EntityList<BHOVAdres> Adresler
        {
            get
            {
                if (this.adresler == null)
                {
                    // Both child lists use the "BHOV" key with this case as owner and load once
                    // via Oku(false).
                    this.adresler = new EntityList<BHOVAdres>("BHOV", this);
                    this.adresler.Oku(false);
                }
                return adresler;
            }
           
        }

        [FieldSettingAttribute(true, false)]
        public EntityList<BHOVTani> OlasiVakaTaniKrtilerleri
        {
            get
            {
                if (this.olasiVakaTaniKrtilerleri == null)
                {
                    this.olasiVakaTaniKrtilerleri = new EntityList<BHOVTani>("BHOV", this);
                    this.olasiVakaTaniKrtilerleri.Oku(false);
                }
                return olasiVakaTaniKrtilerleri;
            }
        }

        #endregion
    }

    /// <summary>
    /// Confirmed-case type, with the same fields and validation as the base; only VakaTuru differs.
    /// </summary>
    [ClassSettingAttribute(false, "", true, false)]
    public class BulasiciHastalikKesinVaka : BulasiciHastalikVaka
    {
        #region PROPERTIES

        public override string VakaTuru
        {
            get { return "Kesin Vaka"; }
        }

        #endregion
    }
}

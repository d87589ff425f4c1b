/*
 * Base entity for doctor procedures tied to a Hasta, with optional newborn details: birth date,
 * sex and birth order. Validation treats those three as a group, so either all are empty or all
 * three must be filled. IsYeniDogan reports a newborn record from two of them. AsiKaydi inherits
 * these fields and this Validation.
 */
using System;
using Core.Model;
using Core.Model.Exceptions;
using NordeZa.Entity.Fenromex;
using NordeZa.Entity.Muhasebe;
using static Core.Model.Utility;

namespace NordeZa.Entity.DoktorIslem
{
    [ClassSettingAttribute(false, "", true, false)]
    public class BaseDoktorIslem : Core.Model.Entity
    {
        #region FIELDS

        public NordeZa.Entity.Fenromex.Hasta hasta;
        public long hasta_ID;
        /// <summary>
        /// DateTime.MinValue, the default, is the "not entered" value tested by both IsYeniDogan
        /// and Validation.
        /// </summary>
        public DateTime dogumTarihi;
        public NordeZa.Entity.Fenromex.SbtCinsiyet cinsiyeti;
        public long cinsiyeti_ID;
        /// <summary>
        /// Zero or less counts as not entered in Validation.
        /// </summary>
        public int dogumSirasi;
        #endregion

        #region PROPERTIES

        [FieldSettingAttribute(true, false, "Hasta veya Anne Bilgisini Boş Geçemezsiniz", default(JoinType), "", false, false)]
        public NordeZa.Entity.Fenromex.Hasta Hasta
        {
            get
            {
                if (this.hasta == null)
                    this.hasta = Core.Model.Utility.Service.ReadEntity<NordeZa.Entity.Fenromex.Hasta>(hasta_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                return hasta;
            }
            set { base.Setting().NotifyPropertyChanged("Hasta", value, true); }
        }

        public bool IsYeniDogan
        {
            get
            {
                // Needs sex and birth date but not birth order, so a record with both set and
                // DogumSirasi 0 still returns true, though Validation would reject it. Reading
                // Cinsiyeti here can trigger its lazy load.
                if (!Cinsiyeti.IsNull && DogumTarihi > DateTime.MinValue)
                    return true;
                else
                    return false;
            }
        }

        #endregion

        #region Property Settings

        [FieldSettingAttribute(true, true, "", "", false)]
        public System.DateTime DogumTarihi
        {
            get { return dogumTarihi; }
            set { base.Setting().NotifyPropertyChanged("DogumTarihi", value, false); }
        }

        [FieldSettingAttribute(true, true, "", default(JoinType), "", false, false)]
        public NordeZa.Entity.Fenromex.SbtCinsiyet Cinsiyeti
        {
            get
            {
                if (this.cinsiyeti == null)
                    this.cinsiyeti = Core.Model.Utility.Service.ReadEntity<NordeZa.Entity.Fenromex.SbtCinsiyet>(cinsiyeti_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                return cinsiyeti;
            }
            set { base.Setting().NotifyPropertyChanged("Cinsiyeti", value, true); }
        }

        [FieldSettingAttribute(true, true, "", "", false)]
        public int DogumSirasi
        {
            get { return dogumSirasi; }
            set { base.Setting().NotifyPropertyChanged("DogumSirasi", value, false); }
        }


        #endregion

        #region METHODS

        public override void Validation()
        {
            // Base checks run first, so their exceptions surface before the newborn ones.
            base.Validation();

            // Any one newborn field being set switches on the check for all three. The checks run
            // in the order sex, date, birth order and stop at the first failure. For example,
            // DogumSirasi 2 with no sex chosen throws the sex message.
            if (!this.Cinsiyeti.IsNull || this.DogumTarihi > DateTime.MinValue || this.DogumSirasi>0)
            {
                if (this.Cinsiyeti.IsNull)
                    throw new NullException("Bebeğin Cinsiyetini Boş Geçemezsiniz.", this);

                if (this.DogumTarihi <= DateTime.MinValue)
                    throw new NullException("Bebeğin Doğum Tarihi'ni Boş Geçemezsiniz.", this);

                if (this.DogumSirasi <= 0)
                    throw new NullException("Bebeğin Doğum Sırasını Boş Geçemezsiniz.", this);




            }
        }
        #endregion

    }

}

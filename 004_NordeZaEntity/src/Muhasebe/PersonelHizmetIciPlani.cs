/*
 * Plans an in-service training for a person, with a start date and an end date. Both links, the
 * person and the training, are read lazily from their ID fields in the current session and cached
 * in the public fields. Setters send values through NotifyPropertyChanged.
 */
using System;
using Core.Model;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSettingAttribute(true, "PersonelHizmetIciPlani", true, true)]
    public class PersonelHizmetIciPlani : EntityCustom
    {
       #region Alanlar

        public int iD;
        public DateTime baslamaTarihi;
        public DateTime bitisTarihi;
        public Personel personel;
        /// <summary>
        /// An ID of 0 means no link has been set, and the getters still pass it to ReadEntity.
        /// </summary>
        public long personel_ID = 0;
        public PersonelHizmetIciEgitim hIEgitim;
        public long hIEgitim_ID = 0;

        #endregion

        #region Özellikler

        [FieldSettingAttribute(true, true, "", "ID", true)]
        public int ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }

        /// <summary>
        /// Both dates carry the message shown when they are left unspecified.
        /// </summary>
        [FieldSettingAttribute(true, false, "Başlama Tarihini Belirtiniz", "BaslamaTarihi")]
        public DateTime BaslamaTarihi
        {
            get { return baslamaTarihi; }
            set { Setting().NotifyPropertyChanged("BaslamaTarihi", value); }
        }

        [FieldSettingAttribute(true,false, "Bitiş Tarihini Belirtiniz", "BitisTarihi")]
        public DateTime BitisTarihi
        {
            get { return bitisTarihi; }
            set { Setting().NotifyPropertyChanged("BitisTarihi", value); }
        }

        [FieldSettingAttribute(true, true, "Personel Hizmet İçi Eğitim Boş Geçilemez", JoinType.LeftJoin, "Personel_ID")]
        public Personel Personel
        {
            get 
            {
                // Reads the person by personel_ID and keeps it in personel for later gets.
                if (personel == null)
                {
                    personel = Utility.Service.ReadEntity<Personel>(this.personel_ID, this.Setting().tanimlamaModundaOkundu, false,this.Setting().CurrentSession);
                }
                return personel; 
            }
            set { Setting().NotifyPropertyChanged("Personel", value, true); }
        }

        [FieldSettingAttribute(true, true, "Personel Hizmet İçi Eğitim Boş Geçilemez", JoinType.LeftJoin, "HIEgitim_ID")]
        public PersonelHizmetIciEgitim HIEgitim
        {
            get 
            {
                // The same pattern for the training, read by hIEgitim_ID.
                if (hIEgitim == null)
                {
                    hIEgitim = Utility.Service.ReadEntity<PersonelHizmetIciEgitim>(this.hIEgitim_ID, this.Setting().tanimlamaModundaOkundu, false,this.Setting().CurrentSession);
                }
                return hIEgitim; 
            }
            set { Setting().NotifyPropertyChanged("HIEgitim", value, true); }
        }

        #endregion

    }
}

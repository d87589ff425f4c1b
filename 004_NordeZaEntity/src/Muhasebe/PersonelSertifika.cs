/*
 * Holds one certificate record that links a staff member to a certificate definition, together
 * with the place and date of issue. Each setter passes its property name and value to
 * Setting().NotifyPropertyChanged and never writes the backing field itself. The two reference
 * properties are read lazily from their stored IDs.
 */
namespace NordeZa.Entity.Muhasebe
{
    using Core.Model;
    using System;

    [ClassSetting(true, "PersonelSertifika", true, true)]
    public class PersonelSertifika : EntityCustom
    {
        /// <summary>
        /// The key is stored as an int, while the two foreign keys below are Int64.
        /// </summary>
        public int iD;
        public string verilisYeri;
        public DateTime verilisTarihi;
        public Personel personel;
        public Int64 personel_ID;
        public PersonelSertifikaTanimlama sertifika;
        public Int64 sertifika_ID;
        [FieldSetting(true, true, "", "ID", true)]
        public int ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }
        [FieldSetting(true, false, "Veriliş Yerini Boş Geçemezsiniz", "VerilisYeri", false)]
        public string VerilisYeri
        {
            get { return verilisYeri; }
            set { Setting().NotifyPropertyChanged("VerilisYeri", value); }
        }
        [FieldSetting(true, false, "Veriliş Tarihini Belirtiniz", "VerilisTarihi", false)]
        public DateTime VerilisTarihi
        {
            get { return verilisTarihi; }
            set { Setting().NotifyPropertyChanged("VerilisTarihi", value); }
        }
        [FieldSetting(true, true, "Personel Hizmet İçi Eğitim Boş Geçilemez", JoinType.LeftJoin, "Personel_ID", false, false)]
        public Personel Personel
        {
            // Reads the Personel by personel_ID through the entity's current session, but only
            // while the cached field is null. Once it is loaded, a later change to personel_ID
            // does not reload it.
            get {
                if (personel == null)
                    personel = Utility.Service.ReadEntity<Personel>(personel_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return personel;
            }
            set { Setting().NotifyPropertyChanged("Personel", value, true); }
        }
        [FieldSetting(true, true, "Sertifikam Boş Geçilemez", JoinType.LeftJoin, "Sertifika_ID", false, false)]
        public PersonelSertifikaTanimlama Sertifika
        {
            // Uses the same lazy, read-once pattern as Personel, keyed by sertifika_ID through the
            // current session.
            get {
                if (sertifika == null)
                    sertifika = Utility.Service.ReadEntity<PersonelSertifikaTanimlama>(sertifika_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return sertifika;
            }
            set { Setting().NotifyPropertyChanged("Sertifika", value, true); }
        }
    }
}

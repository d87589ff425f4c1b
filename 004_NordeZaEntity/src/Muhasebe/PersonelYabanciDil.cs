/*
 * Records one foreign language for a staff member, with its level stored as a plain int. The staff
 * member is reached through PYDil, which is read lazily from pYDil_ID.
 */
namespace NordeZa.Entity.Muhasebe
{
    using Core.Model;
    using System;

    [ClassSetting(true, "PersonelYabanciDil", true, true)]
    public class PersonelYabanciDil : EntityCustom
    {
        public int iD;
        public YabanciDil yabanciDil;
        /// <summary>
        /// Nothing in this class limits the range of seviye.
        /// </summary>
        public int seviye;
        public Personel pYDil;
        public Int64 pYDil_ID;
        [FieldSetting(true, true, "", "ID", true)]
        public int ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }
        [FieldSetting(true, false, "Yabancı Dil Alanı Boş Geçilemez", "YabanciDil", false)]
        public YabanciDil YabanciDil
        {
            // Unlike PYDil, YabanciDil has no lazy read and no ID field, so the getter returns
            // whatever the field holds.
            get { return yabanciDil; }
            set { Setting().NotifyPropertyChanged("YabanciDil", value); }
        }
        [FieldSetting(true, false, "Yabancı Dil Seviyesi Boş Geçilemez", "Seviye", false)]
        public int Seviye
        {
            get { return seviye; }
            set { Setting().NotifyPropertyChanged("Seviye", value); }
        }
        [FieldSetting(true, true, "", JoinType.LeftJoin, "PYDil_ID", false, false)]
        public Personel PYDil
        {
            get {
                // Loads the Personel through the current session, and only while pYDil is still
                // null.
                if (pYDil == null)
                    pYDil = Utility.Service.ReadEntity<Personel>(pYDil_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return pYDil;
            }
            set { Setting().NotifyPropertyChanged("PYDil", value, true); }
        }
    }

}

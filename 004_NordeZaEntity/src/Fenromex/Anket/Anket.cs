/*
 * Holds one survey record: a name, a description, start and end dates, a type and a list of
 * questions. The scalar setters never assign their backing fields; each passes the property name
 * and value to Setting().NotifyPropertyChanged, so a getter returns whatever that call leaves in
 * the field. Tipi and Sorular load on first read and then stay cached in their fields.
 */
using System;
using Core.Model;

namespace NordeZa.Entity.Fenromex.Anket
{
    [ClassSetting(false, "", true)]
    public class Anket : Core.Model.Entity
    {
        public string adi;
        public string aciklama;
        public DateTime baslamaTarihi;
        public DateTime bitisTarihi;
        public AnketTipi tipi;
        /// <summary>
        /// The key the Tipi getter reads from while the tipi field is still null.
        /// </summary>
        public System.Int64 tipi_ID;

        /// <summary>
        /// Null until Sorular is first read; after that it holds the list that getter built.
        /// </summary>
        public EntityList<AnketSoru> sorular;


        [FieldSetting(true, false, "Anetin Adı Bilgisini Boş Geçemezsiniz", "", false)]
        public string Adi
        {
            get
            {
                return adi;
            }
            set
            {
                // The third argument is false for plain values and true in setters of entity
                // references such as Tipi.
                Setting().NotifyPropertyChanged("Adi", value, false);
            }
        }

        [FieldSetting(true, true, "", "", false)]
        public string Aciklama
        {
            get
            {
                return aciklama;
            }
            set
            {
                Setting().NotifyPropertyChanged("Aciklama", value, false);
            }
        }
        [FieldSetting(true, false, "Anketin Başlangıç Tarihini Boş eçemezsiniz", "", false)]
        public DateTime BaslamaTarihi
        {
            get
            {
                return baslamaTarihi;
            }
            set
            {
                Setting().NotifyPropertyChanged("BaslamaTarihi", value, false);
            }
        }
        /// <summary>
        /// Nothing in this class checks that BitisTarihi falls after BaslamaTarihi; each date is
        /// only marked as required by its own FieldSetting.
        /// </summary>
        [FieldSetting(true, false, "Bitiş Tarihini Boş Geçemezsiniz", "", false)]
        public DateTime BitisTarihi
        {
            get
            {
                return bitisTarihi;
            }
            set
            {
                Setting().NotifyPropertyChanged("BitisTarihi", value, false);
            }
        }

        [FieldSetting(true, false, "Anket Tipi Bilgisini Boş Geçemezsiniz", JoinType.LeftJoin, "", false, false)]
        public AnketTipi Tipi
        {
            get
            {
                // Reads from the store only while the field is null, using tipi_ID, the
                // tanimlamaModundaOkundu flag and the current session. A non-null result is kept,
                // and a null result means the next read queries again.
                if (tipi == null)
                    tipi = Utility.Service.ReadEntity<AnketTipi>(tipi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return tipi;
            }
            set
            {
                Setting().NotifyPropertyChanged("Tipi", value, true);
            }
        }

        [FieldSetting(true, false)]
        public EntityList<AnketSoru> Sorular
        {
            get
            {
                if (sorular == null)
                {
                    // Built only here, because there is no setter: the list gets the string
                    // "Anket" and this owner, and Oku(false) fills it once.
                    sorular = new EntityList<AnketSoru>("Anket", this);
                    sorular.Oku(false);
                }
                return sorular;
            }
        }
    }
}

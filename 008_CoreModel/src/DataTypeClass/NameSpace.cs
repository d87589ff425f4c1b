/*
 * Records a namespace string for a Proje through NameSpaceClm. Name gives its last dotted segment,
 * and Proje is loaded lazily from proje_ID.
 */
using System;
using System.Xml.Serialization;

/*Bu Class Tablo Geliştiğinde Otomatik Oluşturulur.*/
namespace Core.Model.DataTypeClass
{
    [ClassSetting(true, "", true)]
    public class NameSpace : Entity
    {
        public string nameSpaceClm;

        [XmlIgnore]
        public Proje proje;
        public long proje_ID;

        [FieldSetting(true, false, "", "")]
        public string NameSpaceClm
        {
            get { return nameSpaceClm; }
            set { Setting().NotifyPropertyChanged("NameSpaceClm", value); }
        }

        public string Name
        {
            get
            {
                if (nameSpaceClm == null)
                    return "";

                // For "Core.Model.Db" this yields "Db"; a trailing dot yields an empty string, and
                // a name without dots comes back whole.
                return nameSpaceClm.Substring(nameSpaceClm.LastIndexOf('.') + 1);
            }
        }

        [FieldSetting(true, true, "", JoinType.LeftJoin, "", false, false), XmlIgnore]
        public Proje Proje
        {
            get
            {
                if (proje == null)
                    proje = Utility.Service.ReadEntity<Proje>(proje_ID, true, Setting().CurrentSession);

                return proje;
            }
            set { Setting().NotifyPropertyChanged("Proje", value, true); }
        }
    }
}

/*
 * Records an enum by its full name and links it to a Proje through proje_ID. The Proje is read
 * lazily in the current session on first access and then kept.
 */
using System;
using System.Xml.Serialization;

/*Bu Class Tablo Geliştiğinde Otomatik Oluşturulur.*/
namespace Core.Model.DataTypeClass
{
    [ClassSetting(true, "", true)]
    public class EntityEnum : Entity
    {
        public string enumFullName;

        [XmlIgnore]
        public Proje proje;
        public long proje_ID;

        [FieldSetting(true, false, "", "")]
        public string EnumFullName
        {
            get { return enumFullName; }
            set { Setting().NotifyPropertyChanged("EnumFullName", value); }
        }

        public string Name
        {
            get
            {
                if (enumFullName == null)
                    return "";

                // Returns the text after the last dot: "A.B.Color" gives "Color". With no dot,
                // LastIndexOf gives -1, so the whole name comes back.
                return enumFullName.Substring(enumFullName.LastIndexOf('.') + 1);
            }
        }

        [XmlIgnore, FieldSetting(true, true, "", JoinType.LeftJoin, "", false, false)]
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

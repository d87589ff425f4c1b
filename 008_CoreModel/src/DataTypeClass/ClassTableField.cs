/*
 * Describes one column of a ClassTable as an entity: its program-side name, database column name,
 * length and scale, flags, and links to its data type, owning table, referenced table, enum and
 * join field. Each link is held twice: as an object reference marked XmlIgnore and as a public
 * long _ID field, so XML output carries only the ids. The reference getters load the object lazily
 * through Utility.Service.ReadEntity, using the _ID value and the entity's current session, then
 * keep it in the field. Every property setter hands the name and value to
 * Setting().NotifyPropertyChanged and does not write the field itself.
 */
using System.Xml.Serialization;

/*Bu Class Tablo Geliştiğinde Otomatik Oluşturulur.*/
namespace Core.Model.DataTypeClass
{
    [ClassSetting(false, "", true)]
    public class ClassTableField : Entity
    {
        /// <summary>
        /// Programın Layer lar Arasındaki Iletişimde Kullandığı İsim.
        /// </summary>
        public string fieldName;
        /// <summary>
        /// Hangi DataType Olduğu Bilgisi. Eğer Bir Entity ise zaten bunu kullanmaz.
        /// </summary>
        [XmlIgnore]
        public DataType fieldType;
        /// <summary>
        /// Hangi DataType Olduğunun Id Değeri. Entity ise Bunu Otomatik Doldurur.
        /// </summary>
        public long fieldType_ID;
        /// <summary>
        /// DataBasedeki Field Adı
        /// </summary>
        public string dFieldName;
        /// <summary>
        /// DataBaseden Okurken Kullandığı Value Length. Bu Bilgi Geçerli Datatipleri İçin Geçerlidir.
        /// </summary>
        public int length;
        /// <summary>
        /// DataBaseden Okurken Kullandığı Value Scale. Bu Bilgi Geçerli Datatipleri İçin Geçerli Değildir.
        /// </summary>
        public int scale;
        /// <summary>
        /// Bu Filed ın Ait Olduğu Class Bilgisi.
        /// </summary>
        [XmlIgnore]
        public ClassTable entity;
        /// <summary>
        /// Id behind Entity; the Entity getter reads by it only while entity is null.
        /// </summary>
        public long entity_ID;
        /// <summary>
        /// Eğer Bu Field CustomClass Değilse Database den Kendisine Karşılık Gelen Bir Field Alınyor. Bu Bilgi Fieldin Entity Class Bilgisidir.
        /// </summary>
        [XmlIgnore]
        public ClassTable fieldEntity;
        /// <summary>
        /// Id behind FieldEntity, used the same way while fieldEntity is null.
        /// </summary>
        public long fieldEntity_ID;
        /// <summary>
        /// Eğer Bu Field CustomClass Değilse Database den Kendisine Karşılık Gelen Bir Field Alınyor. Bu Bilgi Fieldin Logical Entity Class Bilgisidir.
        /// </summary>
        [XmlIgnore]
        public EntityEnum enumType;
        /// <summary>
        /// Id behind EnumType; the EntityEnum is read with it on first access.
        /// </summary>
        public long enumType_ID;
        [XmlIgnore]
        public ClassTableField joinField;
        /// <summary>
        /// A field can point at another ClassTableField, the same type as this class; JoinField
        /// resolves it from this id.
        /// </summary>
        public long joinField_ID;
        /// <summary>
        /// Plain scalar state with no id pair, each exposed by a same-named property whose setter
        /// forwards to NotifyPropertyChanged.
        /// </summary>
        public bool isNull;
        public bool isIdentity;
        public string description;
        public string notNullMessage;
        public string listType;
        public JoinType joinType;
        public bool readJoin;
        public bool isLazy;


        [FieldSetting(true, false, "Field Adını Boş Geçemezsiniz!", "", false)]
        public string FieldName
        {
            get { return fieldName; }
            // The setter does not assign fieldName; it forwards the value under the name
            // "FieldName", and reading the field is all the getter does.
            set { Setting().NotifyPropertyChanged("FieldName", value); }
        }

        [XmlIgnore]
        [FieldSetting(true, false, "Field'ın DataTipi'ni Boş Geçemezsiniz!", Core.Model.JoinType.LeftJoin, "", false, false)]
        public DataType FieldType
        {
            get
            {
                // Loads on first use: while fieldType is null, reads the DataType with
                // fieldType_ID in the current session and keeps it. Once it is set, a later change
                // to fieldType_ID alone does not reload it. A null result leaves the field null,
                // so the next get reads again.
                if (fieldType == null)
                    fieldType = Utility.Service.ReadEntity<DataType>(fieldType_ID, true, Setting().CurrentSession);

                return fieldType;
            }
            // Reference setters pass true as a third argument, which the scalar setters omit.
            set { Setting().NotifyPropertyChanged("FieldType", value, true); }
        }
        [FieldSetting(true, true, "", "", false)]
        public string DFieldName
        {
            get { return dFieldName; }
            set { Setting().NotifyPropertyChanged("DFieldName", value); }
        }
        [FieldSetting(true, true, "", "", false)]
        public int Length
        {
            get { return length; }
            set { Setting().NotifyPropertyChanged("Length", value); }
        }
        [FieldSetting(true, true, "", "", false)]
        public int Scale
        {
            get { return scale; }
            set { Setting().NotifyPropertyChanged("Scale", value); }
        }

        [XmlIgnore]
        [FieldSetting(true, true, "", Core.Model.JoinType.LeftJoin, "", true, false)]
        public ClassTable Entity
        {
            get
            {
                // Same lazy pattern as FieldType, keyed by entity_ID.
                if (entity == null)
                    entity = Utility.Service.ReadEntity<ClassTable>(entity_ID, true, Setting().CurrentSession);

                return entity;
            }
            set { Setting().NotifyPropertyChanged("Entity", value, true); }
        }

        [XmlIgnore]
        [FieldSetting(true, true, "", Core.Model.JoinType.LeftJoin, "", false, false)]
        public ClassTable FieldEntity
        {
            get
            {
                // Same lazy pattern, keyed by fieldEntity_ID.
                if (fieldEntity == null)
                    fieldEntity = Utility.Service.ReadEntity<ClassTable>(fieldEntity_ID, true, Setting().CurrentSession);

                return fieldEntity;
            }
            set { Setting().NotifyPropertyChanged("FieldEntity", value, true); }
        }

        [XmlIgnore]
        [FieldSetting(true, true, "", Core.Model.JoinType.LeftJoin, "", false, false)]
        public EntityEnum EnumType
        {
            get
            {
                // Same lazy pattern, reading an EntityEnum by enumType_ID.
                if (enumType == null)
                    enumType = Utility.Service.ReadEntity<EntityEnum>(enumType_ID, true, Setting().CurrentSession);

                return enumType;
            }
            set { Setting().NotifyPropertyChanged("EnumType", value, true); }
        }

        [FieldSetting(true, true, "", Core.Model.JoinType.LeftJoin, "", false, false)]
        [XmlIgnore]
        public ClassTableField JoinField
        {
            get
            {
                // Same lazy pattern, reading a ClassTableField by joinField_ID.
                if (joinField == null)
                    joinField = Utility.Service.ReadEntity<ClassTableField>(joinField_ID, true, Setting().CurrentSession);

                return joinField;
            }
            set { Setting().NotifyPropertyChanged("JoinField", value, true); }
        }

        [FieldSetting(true, true, "", "", false)]
        public bool IsNull
        {
            get { return isNull; }
            set { Setting().NotifyPropertyChanged("IsNull", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public bool IsIdentity
        {
            get { return isIdentity; }
            set { Setting().NotifyPropertyChanged("IsIdentity", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string Description
        {
            get { return description; }
            set { Setting().NotifyPropertyChanged("Description", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string NotNullMessage
        {
            get { return notNullMessage; }
            set { Setting().NotifyPropertyChanged("NotNullMessage", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public string ListType
        {
            get { return listType; }
            set { Setting().NotifyPropertyChanged("ListType", value); }
        }

        /// <summary>
        /// Unlike the other properties here, this FieldSetting uses the four-argument form.
        /// </summary>
        [FieldSetting(true, true, "", "")]
        public JoinType JoinType
        {
            get { return joinType; }
            set { Setting().NotifyPropertyChanged("JoinType", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public bool ReadJoin
        {
            get { return readJoin; }
            set { Setting().NotifyPropertyChanged("ReadJoin", value); }
        }

        [FieldSetting(true, true, "", "", false)]
        public bool IsLazy
        {
            get { return isLazy; }
            set { Setting().NotifyPropertyChanged("IsLazy", value); }
        }
    }
}

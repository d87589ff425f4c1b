using System;

namespace Core.Model
{
    /// <summary>
    /// Entityleri db ye göre karakteristik özellik belirlememize yarıyan attribute
    /// </summary>
    public class FieldSettingAttribute : Attribute
    {
        /// <summary>
        /// primary olan field lar true olacak şekilde constractor lar initialize edilebilir.
        /// </summary>
        bool isIdentity = false;

        public bool IsIdentity
        {
            get { return isIdentity; }
            set { isIdentity = value; }
        }
        bool isRead = false;

        public bool IsRead
        {
            get { return isRead; }
            set { isRead = value; }
        }
        bool isList = false;

        public bool IsList
        {
            get { return isList; }
            set { isList = value; }
        }
        bool isEntity = false;

        public bool IsEntity
        {
            get { return isEntity; }
            set { isEntity = value; }
        }

        JoinType joinType;

        public JoinType JoinType
        {
            get { return joinType; }
            set { joinType = value; }
        }

        string name;

        string dField = "";

        public string DField
        {
            get { return dField; }
            set { dField = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public FieldSettingAttribute()
        { }

        /// <summary>
        /// Same as the four-argument form but also sets IsIdentity; IsList, IsEntity and IsLazy
        /// stay false.
        /// </summary>
        public FieldSettingAttribute(bool _isRead, bool _isNullable, string _notNullMessage, string dField, bool isID)
        {
            isRead = _isRead;
            isNull = _isNullable;
            notNullMessage = _notNullMessage;
            isIdentity = isID;
            this.dField = dField;
        }

        /// <summary>
        /// Leaves IsIdentity false and JoinType at its default value 0, which is LeftJoin.
        /// </summary>
        public FieldSettingAttribute(bool _isRead,bool _isNullable, string _notNullMessage, string dField)
        {
            isRead = _isRead;
            isNull = _isNullable;
            notNullMessage = _notNullMessage;
            this.dField = dField;
        }

        /// <summary>
        /// An entity reference joined with the given join type.
        /// </summary>
        public FieldSettingAttribute(bool _isRead, bool _isNullable, string _notNullMessage, JoinType _joinType)
            : this(_isRead, _isNullable, _notNullMessage, _joinType, "", false, false)
        {
        }

        /// <summary>
        /// Joinli field lar için
        /// Örneğin Müşterinin Bankasını gösterirken faydaldır
        /// &lt;Ip:Reader &gt;
        /// </summary>
        public FieldSettingAttribute(bool _isRead, bool _isNullable, string _notNullMessage, JoinType _joinType, string dField,bool isLazy,bool isReadJoin)
        {
            // This form always marks the field as an entity reference, so it is the one to use for
            // joined fields, optionally lazy.
            isRead = _isRead;
            isNull = _isNullable;
            notNullMessage = _notNullMessage;
            this.dField = dField;
            this.joinType = _joinType;
            isEntity = true;
            this.isLazy = isLazy;
            readJoin = isReadJoin;
        }

        /// <summary>
        /// Marks the property as a list. IsNull keeps its default true and no join type or DField
        /// is set.
        /// </summary>
        public FieldSettingAttribute(bool _isRead,bool isReadJoin)
        {
            isRead = _isRead;
            this.isList =true;
            readJoin = isReadJoin;
        }
        /// <summary>
        /// Fields are nullable unless a constructor or the setter says otherwise.
        /// </summary>
        bool isNull = true;

        public bool IsNull
        {
            get { return isNull; }
            set { isNull = value; }
        }
        string fieldNme = "";

        public string FieldName
        {
            get { return fieldNme; }
            set { fieldNme = value; }
        }

        /// <summary>
        /// Each join keyword is padded with spaces so it can be concatenated straight into SQL; an
        /// unknown value gives an empty string.
        /// </summary>
        public string JoinName
        {
            get
            {
                switch (joinType)
                {
                    case JoinType.LeftJoin:
                        return " Left Join ";

                    case JoinType.InnerJoin:
                        return " Inner Join ";

                    case JoinType.RightJoin:
                        return " Right Join ";

                }

                return "";
            }
        }

        bool readJoin = false;

        public bool ReadJoin
        {
            get { return readJoin; }
            set { readJoin = value; }
        }

        bool isLazy = false;

        public bool IsLazy
        {
            get { return isLazy; }
            set { isLazy = value; }
        }
        Type type;

        public Type Type
        {
            get { return type; }
            set { type = value; }
        }

        string notNullMessage = "";

        public string NotNullMessage
        {
            get 
            {
                // A null or blank message is replaced by a default text on first read, and that
                // default is then kept in the field.
                if (notNullMessage == null || notNullMessage.Trim() == "")
                    notNullMessage = "Açıklaması Belirtilmemiş Bir Alanı Boş Geçemezsiniz";

                return notNullMessage; 
            }
            set { notNullMessage = value; }
        }
    }
}

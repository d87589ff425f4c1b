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
        /// <summary>
        /// A column is read and written unless a constructor says otherwise, so a bare
        /// [FieldSetting()] or a named-argument form marks a column.
        /// </summary>
        bool isRead = true;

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

        public FieldSettingAttribute(bool _isRead)
        {
            isRead = _isRead;
        }

        public FieldSettingAttribute(bool _isRead, bool _isNullable, string _notNullMessage)
            : this(_isRead, _isNullable, _notNullMessage, "")
        {
        }

        public FieldSettingAttribute(bool _isRead, bool _isNullable, string _notNullMessage, JoinType _joinType, string dField)
            : this(_isRead, _isNullable, _notNullMessage, _joinType, dField, false, false)
        {
        }

        public FieldSettingAttribute(bool _isRead, bool _isNullable, string _notNullMessage, JoinType _joinType, string dField, bool isLazy)
            : this(_isRead, _isNullable, _notNullMessage, _joinType, dField, isLazy, false)
        {
        }

        /// <summary>
        /// Column form led by the join type: a non-empty message makes the field required;
        /// joinColumn, when given, is the column holding the reference.
        /// </summary>
        public FieldSettingAttribute(bool _isEntity, JoinType _joinType, string _notNullMessage, string dField = "", bool isID = false, bool isLazy = false, string joinTable = "", string joinColumn = "")
        {
            isEntity = _isEntity;
            joinType = _joinType;
            UyariTipi = _notNullMessage;
            this.dField = dField;
            isIdentity = isID;
            this.isLazy = isLazy;
            JoinColumn = joinColumn;
        }

        /// <summary>
        /// Named-argument form: objectTableName is the column, validationRules the message of a
        /// required field, primarykey the identity, dontLoadWithObjectSetting a lazy reference.
        /// Every column is inserted; notifyParentPropertyChange has no effect here.
        /// </summary>
        public FieldSettingAttribute(bool insertable = true, bool updatable = true, string validationRules = "", JoinType joinType = JoinType.LeftJoin, string objectTableName = "", bool primarykey = false, bool notifyParentPropertyChange = false, bool dontLoadWithObjectSetting = false)
        {
            Updatable = updatable;
            UyariTipi = validationRules;
            this.joinType = joinType;
            dField = objectTableName;
            isIdentity = primarykey;
            isLazy = dontLoadWithObjectSetting;
        }

        /// <summary>
        /// False leaves the column out of updates.
        /// </summary>
        public bool Updatable { get; set; } = true;

        public bool Visible
        {
            get { return isRead; }
            set { isRead = value; }
        }

        public bool IsKey { get; set; }

        /// <summary>
        /// The message shown when the field is left empty; a non-empty message makes it required.
        /// </summary>
        public string UyariTipi
        {
            get { return notNullMessage; }
            set
            {
                notNullMessage = value;
                isNull = string.IsNullOrEmpty(value);
            }
        }

        /// <summary>
        /// The column that holds the reference; empty keeps the default name.
        /// </summary>
        public string JoinColumn
        {
            get { return dField; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                    dField = value;
            }
        }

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

/*
 * Describes one generated class and its database table, and turns that description into C# source
 * text, SQL DDL and a seeded ID-counter row. Related objects (namespace, base entity, project,
 * field list) are held as IDs plus objects that Utility.Service loads lazily on first read, and
 * property setters pass values to Setting().NotifyPropertyChanged instead of writing fields.
 * GenerateClass walks Fields and sends each one through GetField to an emitter for its kind.
 * TableFields is built from AllFields, so it covers the whole base-entity chain, and it feeds
 * CreateSqlScript and the Alter methods. TableControler is the database entry point: it checks
 * whether the table exists, creates it or adds missing columns, then makes sure a UniqueID row
 * exists for it.
 */
using System;
using System.Configuration;

using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Core;
using Core.Model.Db;

namespace Core.Model.DataTypeClass
{
    /// <summary>
    /// The three arguments follow the order GenerateClass writes into generated classes: cache
    /// flag, table name, root flag. XmlInclude lets the serializer handle ClassTableField instances
    /// reached through this type.
    /// </summary>
    [ClassSetting(true, "", true)]
    [XmlInclude(typeof(Core.Model.DataTypeClass.ClassTableField))]
    public  class ClassTable:Entity
    {
        #region Members

        /// <summary>
        /// Referenced objects are left out of XML and only their _ID companions are serialized;
        /// after loading, the lazy getters rebuild each object from its ID.
        /// </summary>
        [XmlIgnore]
        public NameSpace nameSpace;
        public long nameSpace_ID;
        public String entityName;
        public String dTableName;
        public Boolean isBase;
        [XmlIgnore]
        public Core.Model.DataTypeClass.ClassTable baseEntity;
        public long baseEntity_ID;
        /// <summary>
        /// Not serialized; the Fields getter reloads the list from the store while this is null.
        /// </summary>
        [XmlIgnore]
        public EntityList<ClassTableField> fields;
        public Boolean isPartial;
        public String description;
        public Boolean isCache;
        public EntityType entityType;
        public Boolean isRoot;
        [XmlIgnore]
        public Core.Model.DataTypeClass.Proje proje;
        public long proje_ID;
        public Boolean isAutoIncrement;
        /// <summary>
        /// Rebuilt from scratch on each read of AllFields, so it keeps no state between calls.
        /// </summary>
        private List<ClassTableField> allFields;
        private String olusturmaMesaji;

        #endregion

        #region Constructors

        #endregion

        #region Properties
        [FieldSetting(true, false, "NameSpace i Boş Geçemezsiniz!", JoinType.LeftJoin)]
        [XmlIgnore]
        public NameSpace NameSpace
        {
            // Reads through Utility.Service only while the cached object is null, so the first
            // read looks it up by nameSpace_ID and later reads return the same instance.
            get
            {
                if (this.nameSpace == null)
                      nameSpace = Utility.Service.ReadEntity<NameSpace>(nameSpace_ID, true, this.Setting().CurrentSession);
                return nameSpace;
            }
            // The setter never assigns nameSpace itself. The value goes to NotifyPropertyChanged,
            // and the reference properties here (NameSpace, BaseEntity, Proje) pass true as the
            // last argument while the scalar ones pass false.
            set
            {
                this.Setting().NotifyPropertyChanged("NameSpace", value, true);
            }
        }

        [FieldSetting(true, false, "Entity'nin Adını Boş Geçemezsiniz!", "", false)]
        public String EntityName
        {
            get
            {
                return entityName;
            }
            set
            {
                this.Setting().NotifyPropertyChanged("EntityName", value, false);
            }
        }

        [FieldSetting(true, true, "", "", false)]
        public String DTableName
        {
            get
            {
                return dTableName;
            }
            set
            {
                this.Setting().NotifyPropertyChanged("DTableName", value, false);
            }
        }

        [FieldSetting(true, true, "", "", false)]
        public Boolean IsBase
        {
            get
            {
                return isBase;
            }
            set
            {
                this.Setting().NotifyPropertyChanged("IsBase", value, false);
            }
        }

        [XmlIgnore()]
        [FieldSetting(true, true, "", JoinType.LeftJoin)]
        public ClassTable BaseEntity
        {
            get
            {
                if (this.baseEntity == null)
                    baseEntity = Utility.Service.ReadEntity<ClassTable>(baseEntity_ID, true, this.Setting().CurrentSession);
                return baseEntity;
            }
            set
            {
                this.Setting().NotifyPropertyChanged("BaseEntity", value, true);
            }
        }

        [FieldSetting(true, true)]
        public EntityList<ClassTableField> Fields
        {
            // Loaded once: the list is bound to this object through the "Entity" join name, the
            // same pattern GetCollectionField emits with a field's JoinField name, and Oku(true)
            // fills it. There is no setter, and once filled, later reads return the same list.
            get
            {
                if (this.fields == null)
                {
                    fields = new EntityList<ClassTableField>("Entity", this);
                    fields.Oku(true);
                }
                return fields;
            }
        }

        [FieldSetting(true, true, "", "", false)]
        public Boolean IsPartial
        {
            get
            {
                return isPartial;
            }
            set
            {
                this.Setting().NotifyPropertyChanged("IsPartial", value, false);
            }
        }

        [FieldSetting(true, true, "", "", false)]
        public String Description
        {
            get
            {
                return description;
            }
            set
            {
                this.Setting().NotifyPropertyChanged("Description", value, false);
            }
        }

        [FieldSetting(true, true, "", "", false)]
        public Boolean IsCache
        {
            get
            {
                return isCache;
            }
            set
            {
                this.Setting().NotifyPropertyChanged("IsCache", value, false);
            }
        }

        [FieldSetting(true, true, "", "")]
        public EntityType EntityType
        {
            get
            {
                return entityType;
            }
            set
            {
                this.Setting().NotifyPropertyChanged("EntityType", value, false);
            }
        }

        [FieldSetting(true, true, "", "", false)]
        public Boolean IsRoot
        {
            get
            {
                return isRoot;
            }
            set
            {
                this.Setting().NotifyPropertyChanged("IsRoot", value, false);
            }
        }

        [XmlIgnore()]
        [FieldSetting(true, true, "", JoinType.LeftJoin)]
        public Proje Proje
        {
            get
            {
                if (this.proje == null)
                    proje = Utility.Service.ReadEntity<Proje>(proje_ID,true, this.Setting().CurrentSession);
                return proje;
            }
            set
            {
                this.Setting().NotifyPropertyChanged("Proje",value, true);
            }
        }

        [FieldSetting(true,true, "", "", false)]
        public Boolean IsAutoIncrement
        {
            get
            {
                return isAutoIncrement;
            }
            set
            {
                this.Setting().NotifyPropertyChanged("IsAutoIncrement", value, false);
            }
        }

        [XmlIgnore]
        public String FullName
        {
            // Reading this forces the NameSpace lazy load. For NameSpaceClm "Shop.Model" and
            // EntityName "Order" it yields "Shop.Model.Order", the form GenerateClass uses in
            // inheritance clauses and generated ReadEntity calls.
            get
            {
                   return this.NameSpace.NameSpaceClm + "." + EntityName;
            }
        }
        #endregion

        #region Methods
        public void GeneratePartialClass()
        {
            // Entities that are not partial produce nothing here.
            if (!IsPartial)
                return;
            // baseDirectory is reset before each run because the loop appends to it; without the
            // reset a second call would nest folders under the previous path.
            baseDirectory = "C:\\Proce\\";
            string[] folders = this.NameSpace.NameSpaceClm.Split('.');
            DirectoryInfo info=null;
            // One folder per namespace segment, created as needed: "Shop.Model" gives
            // C:\Proce\Shop\Model\.
            foreach (string dir in folders)
            {
                baseDirectory = baseDirectory + dir + "\\";
                info = new DirectoryInfo(baseDirectory);
                if (!info.Exists)
                    info.Create();
            }
            info = new DirectoryInfo(baseDirectory);
            if (!info.Exists)
                info.Create();
            string path = baseDirectory + entityName + ".cs";
            FileInfo file = new FileInfo(path);
            // An existing partial file is never overwritten; the call throws instead, so it can
            // succeed only once per entity path.
            if (file.Exists)
                throw new Exception("Partial Class Zaten VAR!");

            string usings = "using System;\nusing System.Text;\nusing Core.Model;\nusing Core.Model.Db;\n\n";
                                    StringBuilder cs = new StringBuilder();
            cs.Append(usings);
            cs.Append("namespace " + this.NameSpace.NameSpaceClm + " { \n");
            // IsPartial is always true at this point, so the emitted class is partial with an
            // empty body.
            string classTags = " \tpublic " + (IsPartial ? "partial" : "") + " class " + entityName + " { \n";
            cs.Append(classTags);
            cs.Append("\t}\n");
            cs.Append("}");
            TextWriter textWriter = new StreamWriter(path);
            textWriter.Write(cs.ToString());
            textWriter.Close();
        }
        public void GenerateClass()
        {
            // Same folder walk as GeneratePartialClass, but the output goes into a "Created"
            // subfolder, so the full class and the partial skeleton land in different files.
            baseDirectory = "C:\\Proce\\";
            string[] folders = this.NameSpace.NameSpaceClm.Split('.');
            DirectoryInfo info=null;
            foreach (string dir in folders)
            {
                baseDirectory = baseDirectory + dir + "\\";
                info = new DirectoryInfo(baseDirectory);
                if (!info.Exists)
                    info.Create();
            }
            baseDirectory = baseDirectory + "Created\\";
            info = new DirectoryInfo(baseDirectory);
            if (!info.Exists)
                info.Create();
            // Unlike the partial file, this path is rewritten on every call, because a
            // StreamWriter given only a path creates or overwrites the file.
            string path = baseDirectory + entityName + ".cs";
            FileInfo file = new FileInfo(path);
            String dataTableName = DTableName == null ? "" : DTableName.Trim();
            string usings = "using System;\nusing System.Text;\nusing Core.Model;\nusing Core.Model.Db;\n\n";
            StringBuilder sbClass = new StringBuilder();
            sbClass.Append(usings);
            sbClass.Append("namespace " + this.NameSpace.NameSpaceClm + " { \n");
            // Example: IsCache true, DTableName " Orders ", IsRoot false, IsAutoIncrement true
            // gives [ClassSettingAttribute(true,"Orders",false,true)]. Lowercasing turns the bool
            // text into valid C# literals.
            string classSetting = "["+ "ClassSettingAttribute(" + IsCache.ToString().ToLower() +",\"" + dataTableName + "\"," 
                + IsRoot.ToString().ToLower() + "," + IsAutoIncrement.ToString().ToLower() + ")"+"]\n";
            sbClass.Append(classSetting);
            string classTags = "\tpublic " +(IsPartial?" partial ":"")+ "class " + entityName + " ";
            string inherits = "";
            // A base entity is used only when it loaded (not IsNull) and has a non-empty FullName.
            // Otherwise the generated class derives from Core.Model.Entity, or from
            // Core.Model.EntityCustom for any other EntityType.
            if (this.BaseEntity != null && this.BaseEntity.IsNull == false &&  this.BaseEntity.FullName != null && !String.IsNullOrEmpty(this.BaseEntity.FullName))
            {
                inherits = " : " + this.BaseEntity.FullName;
            }
            else
                if (this.EntityType == Core.Model.EntityType.Entity)
                    inherits = " : Core.Model.Entity";
                else
                    inherits = " : Core.Model.EntityCustom";
            inherits += " \n";
            sbClass.Append(classTags);
            sbClass.Append(inherits);
            sbClass.Append(" { ");
            // Reads Fields rather than AllFields, so only this entity's own fields are emitted and
            // fields of base entities are not repeated.
            foreach (ClassTableField field in Fields)
            {
                sbClass.Append(GetField(field)+"\n\n");
            }
            sbClass.Append("\t}\n");
            sbClass.Append("}");
            TextWriter textWriter = new StreamWriter(path);
            textWriter.Write(sbClass.ToString());
            textWriter.Close();
        }

        private String GetField(ClassTableField field)
        {
            // Dispatch compares the data type name trimmed and lowercased with the English
            // culture, so " Entity" or "LIST" still match; under a Turkish culture "LIST" would
            // lowercase to a dotless form and miss. Anything not matched falls through to the
            // plain field output below.
            if (field.FieldType.DataTypeName.ToLower(System.Globalization.CultureInfo.GetCultureInfo("EN")).Trim() == "entity")
                return GetEntityField(field);
            if (field.FieldType.DataTypeName.ToLower(System.Globalization.CultureInfo.GetCultureInfo("EN")).Trim() == "enum")
                return GetEnumField(field);
            if(field.FieldType.DataTypeName.ToLower(System.Globalization.CultureInfo.GetCultureInfo("EN")).Trim() == "collection" || 
                field.FieldType.DataTypeName.ToLower(System.Globalization.CultureInfo.GetCultureInfo("EN")).Trim() == "list" ||
                field.FieldType.DataTypeName.ToLower(System.Globalization.CultureInfo.GetCultureInfo("EN")).Trim() == "entitylist")
                 return GetCollectionField(field);
            String result = "";

            String fieldType = GetFieldType(field);
            // Backing field name: first character lowercased, the rest kept, so "CustomerName"
            // gives "customerName". FieldName must therefore have at least one character.
            String entityField = field.FieldName[0].ToString().ToLower(System.Globalization.CultureInfo.GetCultureInfo("EN")) + field.FieldName.Substring(1);
            result += "\tpublic " + fieldType + " " + entityField + ";\n";
            // The summary block is written after the backing field and before the attribute, so it
            // documents the property that follows.
            if (field.Description != null && field.Description.Trim() != "")
                result += "\t/// <summary>\n\t///" + field.Description + "\n\t/// </summary>\n";
            // Emits FieldSetting(true, IsNull, NotNullMessage, DFieldName, IsIdentity), the same
            // five-argument shape used on EntityName and the other scalar properties of this
            // class.
            result +="\t[FieldSetting(true," + field.IsNull.ToString().ToLower() + ",\"" + field.NotNullMessage + "\",\"" + field.DFieldName + "\","
                + field.IsIdentity.ToString().ToLower() + ")]\n";
            result +="\tpublic " + fieldType + " " + field.FieldName + "{\n";
            result += "\t\tget { return " + entityField + "; }\n";
            result += "\t\tset { \n";
            // Generated setters mirror this class's own scalar setters: they only call
            // NotifyPropertyChanged with false.
            result += "\t\t\t Setting().NotifyPropertyChanged(\"" + field.FieldName + "\", value, false);\n } \n";
            result += "\t}\n";
            return result;
        }
        /// <summary>
        /// Produces the same text as the plain branch of GetField apart from brace layout. The enum
        /// type name comes from the #Enum# substitution in GetFieldType.
        /// </summary>
        private String GetEnumField(ClassTableField field)
        {
            String result = "";
            String fieldType = GetFieldType(field);
            String entityField = field.FieldName[0].ToString().ToLower(System.Globalization.CultureInfo.GetCultureInfo("EN")) + field.FieldName.Substring(1);
            result += "\tpublic " + fieldType + " " + entityField + ";\n";
            if (field.Description != null && field.Description.Trim() != "")
                result += "\t/// <summary>\n\t///" + field.Description + "\n\t/// </summary>\n";
            result += "\t[FieldSetting(true," + field.IsNull.ToString().ToLower() + ",\"" + field.NotNullMessage + "\",\"" + field.DFieldName + "\","
                + field.IsIdentity.ToString().ToLower() + ")]\n";
            result += "\tpublic " + fieldType + " " + field.FieldName + "{\n";
            result += "\t\tget { return " + entityField + "; }\n";
            result += "\t\tset {\n";
            result += "\t\t\t Setting().NotifyPropertyChanged(\"" + field.FieldName + "\", value, false);\n";
            result += "\t\t}\n\t}\n";
            return result;
        }
        /// <summary>
        /// An entity reference becomes three members: the object field, a long &lt;name&gt;_ID
        /// field, and a property that lazily loads the object by that ID. This is the same scheme
        /// NameSpace, BaseEntity and Proje use in this class.
        /// </summary>
        private String GetEntityField(ClassTableField field)
        {
            String result = "";
            String fieldType = GetFieldType(field);
            String entityField = field.FieldName[0].ToString().ToLower(System.Globalization.CultureInfo.GetCultureInfo("EN")) + field.FieldName.Substring(1);
            result += "\tpublic " + fieldType + " " + entityField + ";\n";
            if (field.Description != null && field.Description.Trim() != "")
                result += "\t/// <summary>\n\t///" + field.Description + "\n\t/// </summary>\n";
            // The _ID suffix matches TableFields, which stores entity-typed fields as
            // <FieldName>_ID columns.
            result += "\tpublic long " + entityField + "_ID; \n";
            // JoinType is written as the enum type's full name followed by the member name, so the
            // generated attribute does not depend on the generated file's usings.
            result += "\t[FieldSetting(true,"+  field.IsNull.ToString().ToLower() +", \""+ field.NotNullMessage +"\","+
                field.JoinType.GetType().FullName +"."+ field.JoinType.ToString() +",\""+ field.DFieldName +"\","+
                field.IsLazy.ToString().ToLower()+","+ field.ReadJoin.ToString().ToLower() +")]\n";
            result += "\tpublic " + fieldType + " " + field.FieldName + "{\n";
            result +="\t\tget { \n\t\t\t if(" + entityField + " == null )\n ";
            // The generated getter passes the owner's tanimlamaModundaOkundu setting, the ReadJoin
            // flag and the current session to ReadEntity along with the ID.
            result +="\t\t\t   " + entityField + " = Utility.Service.ReadEntity<" + field.FieldEntity.FullName + ">(" + entityField + "_ID,Setting().tanimlamaModundaOkundu,"+field.ReadJoin.ToString().ToLower() +",Setting().CurrentSession); \n";
            result += "\t\t\treturn " + entityField + "; }\n";
            result += "\t\tset {\n \t\t\t Setting().NotifyPropertyChanged(\"" + field.FieldName + "\", value, true);\n\t\t}\n";
            result += "\t}\n";
            return result;

        }

        /// <summary>
        /// Entity-type classes always use "ID". Other types use the first identity field's
        /// DFieldName, or its FieldName when DFieldName is exactly "" (a null DFieldName is
        /// returned as is). When no field is an identity the result is "".
        /// </summary>
        private String GetIdFieldName()
        {
            if (this.EntityType == Core.Model.EntityType.Entity)
                return "ID";
            foreach (ClassTableField field in Fields)
            {
                if (field.IsIdentity)
                {
                    if (field.DFieldName != "")
                        return field.DFieldName;
                    else
                        return field.FieldName;
                }
            }
            return "";
        }
        private String GetCollectionField(ClassTableField field)
        {
            String result = "";

            String fieldType = GetFieldType(field);
            String listType = "";
            // A non-blank ListType replaces the mapped type, with "#Entity#" substituted by the
            // element entity's full name. For example, "EntityList<#Entity#>" with Shop.OrderLine
            // gives "EntityList<Shop.OrderLine>".
            if (field.ListType != null && field.ListType.Trim() != "")
            {
                listType = field.ListType.Replace("#Entity#", field.FieldEntity.FullName);
                fieldType = listType;
            }
            
            // The join field's name becomes the first constructor argument of the generated list,
            // matching how the Fields property here builds its own list with "Entity" and this.
            string EntityField = field.JoinField.FieldName ;
            String entityField = field.FieldName[0].ToString().ToLower(System.Globalization.CultureInfo.GetCultureInfo("EN")) + field.FieldName.Substring(1);
            result += "\tpublic " + fieldType + " " + entityField + ";\n";
            // Collections get only FieldSetting(true, ReadJoin) and no summary block. TableFields
            // skips them, so they never become columns.
            result += "\t[FieldSetting(true," + field.ReadJoin.ToString().ToLower() + ")]\n";
            result += "\tpublic " + fieldType + " " + field.FieldName + "{\n";
            result += "\t\tget { \n \t\t\t if( " + entityField + " == null ){\n";
            result += "\t\t\t\t  "+entityField+" = new "+fieldType +"(\""+ EntityField +"\",this); \n";
            result += "\t\t\t\t " + entityField + ".Oku("+ field.readJoin.ToString ().ToLower () +");\n";
            result += "\t\t\t }\n";
            result += "\t\t return " + entityField + "; } \n";
            result += "\t\t }\n";
            

            return result;
        }
        #region ToolMethods

        /// <summary>
        /// The template is looked up by the raw DataTypeName. "#Entity#" and "#Enum#" are replaced
        /// with the referenced full names, or removed when the reference or its name is null;
        /// template "#Enum#" with EnumFullName "Shop.Status" gives "Shop.Status".
        /// </summary>
        private String GetFieldType(ClassTableField field)
        {
            String result = Utility.DataTypesForDictionary[field.FieldType.DataTypeName].CSharpType;

            result = result.Replace("#Entity#", field.FieldEntity == null ? "" : (field.FieldEntity.FullName == null ? "" : field.FieldEntity.FullName));
            result = result.Replace("#Enum#",field.EnumType == null ? "": (field.EnumType.EnumFullName == null? "":field.EnumType.EnumFullName ));
            return result;
        }



        #endregion


        #endregion


        /// <summary>
        /// Built fresh on each read from AllFields, so base-entity fields also become columns of
        /// this table. Collection-typed fields are skipped.
        /// </summary>
        [XmlIgnore]
        public List<Field> TableFields
        {
            get
            {
                List<Field> fields = new List<Field>();
                String fieldTypeTemp;
                foreach (ClassTableField field in AllFields)
                {

                    fieldTypeTemp = field.FieldType.DataTypeName.ToLower(System.Globalization.CultureInfo.GetCultureInfo("EN")).Trim();
                    if (fieldTypeTemp == "collection" || fieldTypeTemp == "list" || fieldTypeTemp == "entitylist")
                        continue;

                    Field f = new Field();
                    // The provider returns a SQL type template in which "#L" and "#S" take Length
                    // and Scale, so "decimal(#L,#S)" with 18 and 2 becomes "decimal(18,2)".
                    String fieldType = Utility.Provider.FieldType(field.FieldType.DataTypeName);
                    fieldType = fieldType.Replace("#L", field.Length.ToString());
                    fieldType = fieldType.Replace("#S", field.Scale.ToString());
                    f.DataType = fieldType;
                    f.Name = field.FieldName;
                    // Entity references are stored as their ID column, so a field named Customer
                    // becomes the column Customer_ID.
                    if (field.FieldType.DataTypeName.ToLower(System.Globalization.CultureInfo.GetCultureInfo("EN")).Trim() == "entity")
                        f.Name += "_ID";
                    fields.Add(f);
                }

                return fields;
            }
        }        
        /// <summary>
        /// Example: columns ID bigint and Name nvarchar(50) give "Create Table Order (ID bigint
        /// Primary Key,Name nvarchar(50))". The last separator comma is removed before the closing
        /// parenthesis.
        /// </summary>
        public String CreateSqlScript(String tableName)
        {
            StringBuilder clmSb = new StringBuilder();
            clmSb.Append("Create Table " + tableName + " (");
            foreach (Field field in TableFields)
            {
                clmSb.Append(GetField(field.Name, field.DataType));
                clmSb.Append(",");
            }
            clmSb.Remove(clmSb.Length - 1,1);
            clmSb.Append(")");
            return clmSb.ToString(0, clmSb.Length);
        }
        /// <summary>
        /// Only a column named exactly "ID" gets the primary key clause; any other identity name,
        /// such as one GetIdFieldName returns, does not.
        /// </summary>
        public String GetField(String fieldName,String dataType)
        {
            return fieldName + " " + dataType + (fieldName == "ID" ? " Primary Key" : "");
        }
        /// <summary>
        /// Builds one ALTER with comma-separated column definitions after a single Add, for example
        /// "Alter Table Order Add Note nvarchar(100),Qty int". The callers here pass it only
        /// non-empty lists, so the removal always strips a trailing comma.
        /// </summary>
        public String AlterSqlScript(List<Field> alterFields ,String tableName)
        {
            StringBuilder clmSb = new StringBuilder();
            clmSb.Append("Alter Table " + tableName + " Add ");
            foreach (Field field in alterFields)
            {
                clmSb.Append(GetField(field.Name, field.DataType));
                clmSb.Append(",");
            }
            clmSb.Remove(clmSb.Length - 1, 1);
            return clmSb.ToString(0, clmSb.Length);
        }

        /// <summary>
        /// Custom and base entities are rejected before any database access. The existence check
        /// runs in its own session, which is committed before Create or Alter opens another.
        /// IDController runs on both paths, so tables that already existed also get a counter row.
        /// </summary>
        public void TableControler()
        {
            if (this.EntityType == Core.Model.EntityType.CustomEntity)
                throw new CoreException("Bu Entity Oluşturulamaz.Özel Entitydir.");
            if (isBase)
                throw new CoreException("Bu Entity Base dir Database de Tablosu Olmaz.");
            DbSession session = new DbSession(false, null);
            // The name checked here is entityName without any database suffix.
            Boolean isTable = session.TableExists(entityName);
            session.Commit(null);
            if (isTable)
                this.Alter();
            else
                this.Create();
            IDController(this.EntityName);
        }
        public void TableControler(DiffDatabase database)
        {
            if (this.EntityType == Core.Model.EntityType.CustomEntity)
                throw new CoreException("Bu Entity Oluşturulamaz.Özel Entitydir.");
            if (isBase)
                throw new CoreException("Bu Entity Base dir Database de Tablosu Olmaz.");
            // Root entities share one table across databases and take the unsuffixed path. Other
            // entities get one table per database, so "Customer" plus "Branch1" gives
            // CustomerBranch1, and their ID counter uses that same name.
            if (this.IsRoot)
            {
                TableControler();
                return;
            }
            DbSession session = new DbSession(false, null);
            Boolean isTable = session.TableExists(entityName + database.DatabaseName);
            session.Commit(null);
            if (isTable)
                this.Alter(database);
            else
                this.Create(database);
            IDController(this.EntityName + database.DatabaseName);
        }
        /// <summary>
        /// Builds the full DDL from TableFields and runs it in a session of its own, committed at
        /// once.
        /// </summary>
        private void Create()
        {
            String Sql = CreateSqlScript(this.EntityName);
            DbSession session = new DbSession(false, null);
            session.ExecuteSqlScript(Sql, null);
            session.Command.Parameters.Clear();
            session.Commit(null);
            
        }
        private void Create(DiffDatabase database)
        {
            String Sql = CreateSqlScript(this.EntityName + database.DatabaseName);
            DbSession session = new DbSession(false, null);
            session.ExecuteSqlScript(Sql, null);
            session.Command.Parameters.Clear();
            session.Commit(null);
        }
        /// <summary>
        /// Only adds columns: names in TableFields that the existing table lacks are collected and
        /// sent in one ALTER. Columns are never dropped or retyped, and no statement runs when none
        /// are missing.
        /// </summary>
        private void Alter()
        {
            DbSession session = new DbSession(false, null);
            // The name built here gets the active database's name added for non-root entities, but
            // the columns are read from EntityName alone, the same name the ALTER statement below
            // uses.
            String tableName = this.entityName;
                if (!this.IsRoot)
                    tableName += Utility.Service.AktifDatabase.DatabaseName;
            Dictionary<String, Field> fieldList = session.GetTableFields(this.entityName);
           
            session.Commit(null);
            List<Field> alterFields = new List<Field>(10);
            foreach (Field field in TableFields)
            {
                if (!fieldList.ContainsKey(field.Name))
                    alterFields.Add(field);
            }
            if (alterFields.Count > 0)
            {
                session = new DbSession(false, null);
                session.ExecuteSqlScript(AlterSqlScript( alterFields, EntityName), null);
                session.Command.Parameters.Clear();
                session.Commit(null);
            }
        }
        /// <summary>
        /// Same column diff as Alter(), run against the per-database table. Root entities never
        /// reach here from TableControler(DiffDatabase), so the IsRoot check leaves tableName equal
        /// to the name the ALTER targets.
        /// </summary>
        private void Alter(DiffDatabase database)
        {
            DbSession session = new DbSession(false, null);
            // The table read here is named after the database that was passed in, the same name
            // the ALTER targets.
            String tableName = this.entityName;
            if (!this.IsRoot)
                tableName += database.DatabaseName;
            Dictionary<String, Field> fieldList = session.GetTableFields(tableName);

            session.Commit(null);
            List<Field> alterFields = new List<Field>(10);
            foreach (Field field in TableFields)
            {
                if (!fieldList.ContainsKey(field.Name))
                    alterFields.Add(field);
            }
            if (alterFields.Count > 0)
            {
                session = new DbSession(false, null);
                session.ExecuteSqlScript(AlterSqlScript( alterFields, EntityName + database.DatabaseName), null);
                session.Command.Parameters.Clear();
                session.Commit(null);
            }
        }
        /// <summary>
        /// Keeps one UniqueID row per table name. If a row with that EntityName exists, nothing
        /// changes; otherwise a new row is created with LastID 1000.
        /// </summary>
        private void IDController(String tableName)
        {
            DbSession session = new DbSession(true, 1);
            // ReadEntity marks "not found" with the object's IsNull flag rather than a null
            // reference, and the check below depends on that.
            UniqueID unique = Utility.Service.ReadEntity<UniqueID>("EntityName = @pEntityName",new DataParameter("pEntityName",tableName),true,session);
            session.Commit (1);
            if (!unique.IsNull)
                return;
            unique = Service.CreateEntity<UniqueID>(false);
            long id = 1000;
            unique.LastID = id;
            unique.EntityName = tableName ;
            unique.Setting().Update();
            session.Commit(1);
        }
        #region Property Methods
        /// <summary>
        /// Fields come in order: own fields first, then the base entity's, then its base's, and so
        /// on up the chain. The first level checks BaseEntity only for null, while
        /// DigerAlanlariEkle also stops at a base that IsNull.
        /// </summary>
        [XmlIgnore]
        public List<ClassTableField> AllFields
        {
            get
            {
                 allFields = new List<ClassTableField>();
                foreach (ClassTableField field in this.Fields)
                {
                    allFields.Add(field);
                }
                if (this.BaseEntity != null)
                    DigerAlanlariEkle(this.BaseEntity, allFields);
                return allFields;
            }
        }
        private void DigerAlanlariEkle(Core.Model.DataTypeClass.ClassTable table, List<ClassTableField> allFields)
        {
            foreach (ClassTableField field in table.Fields)
            {
                allFields.Add(field);
            }
            if (table.BaseEntity != null && table.BaseEntity.IsNull == false)
                DigerAlanlariEkle(table.BaseEntity, allFields);
        }
        /// <summary>
        /// Unlike the mapped properties, the setter stores the value directly and raises a plain
        /// change notification. It has no FieldSetting and is left out of XML.
        /// </summary>
        [XmlIgnore]
        public String OlusturmaMesaji
        {
            get
            {
                return olusturmaMesaji;
            }
            set
            {
                this.olusturmaMesaji = value;
                NotifyPropertyChanged("OlusturmaMesaji");

            }
        }
        #endregion


        /// <summary>
        /// Starting value only; both generators reset it and then extend it on each call.
        /// </summary>
        private String baseDirectory = @"C:\Proce\";

    }
}

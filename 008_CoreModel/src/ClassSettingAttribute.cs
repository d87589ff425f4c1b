/*
 * An attribute placed on entity classes to carry their persistence options: whether read entities
 * are cached, the table name, a root flag, auto-increment and a custom-class flag, plus several
 * free flags. Some properties are aliases over the same field. TableName and DTable share dTable,
 * UsePool and Cachable share cachable, and IsCustomeEntity forwards to IsCustomClass, so setting
 * one of a pair changes the other.
 */
using System;

namespace Core.Model
{
    public class ClassSettingAttribute : Attribute
    {
        /// <summary>
        /// Fields that a constructor does not set keep their defaults of false or null.
        /// </summary>
        private bool cachable;
        private bool isCustomClass;
        private string dTable;
        private bool isRoot;
        private bool autoIncrement;

        /// <summary>
        /// A table named after the class, shared by every period.
        /// </summary>
        public ClassSettingAttribute()
        {
            // Only this constructor sets isRoot true. Every other constructor without an isRoot
            // argument leaves it false.
            this.isRoot = true;
        }

        public ClassSettingAttribute(bool cachable)
        {
            this.cachable = cachable;
        }

        public ClassSettingAttribute(bool cachable, bool customClass)
        {

            this.isCustomClass = customClass;
            this.cachable = cachable;
        }

        public ClassSettingAttribute(bool cachable, string dTable)
        {
            this.cachable = cachable;
            this.dTable = dTable;
        }

        public ClassSettingAttribute(bool cachable, string dTable, bool isRoot)
        {
            this.cachable = cachable;
            this.dTable = dTable;
            this.isRoot = isRoot;
        }

        public ClassSettingAttribute(bool cachable, string dTable, bool isRoot, bool autoIncrement)
        {
            this.cachable = cachable;
            this.dTable = dTable;
            this.isRoot = isRoot;
            this.autoIncrement = autoIncrement;
        }

        public bool Cachable
        {
            get { return cachable; }
            set { cachable = value; }
        }

        /// <summary>
        /// Any non-blank DTable makes the class custom whatever the stored flag says. For example,
        /// "  " trims to empty and falls back to the flag, while "T" gives true.
        /// </summary>
        public bool IsCustomClass
        {
            get
            {
                if (DTable != null)
                {
                    if (DTable.Trim() != "") return true;
                    else return isCustomClass;
                }
                else
                    return isCustomClass;
            }
            // Only the stored flag is written, so setting false has no visible effect while a
            // non-blank DTable is set.
            set { isCustomClass = value; }
        }

        public string DTable
        {
            get { return dTable; }
            set { dTable = value; }
        }

        public bool IsRoot
        {
            get { return isRoot; }
            set { isRoot = value; }
        }

        public bool AutoIncrement
        {
            get { return autoIncrement; }
            set { autoIncrement = value; }
        }

        /// <summary>
        /// Same field as DTable, so either name reads and writes the table name.
        /// </summary>
        public string TableName
        {
            get { return dTable; }
            set { dTable = value; }
        }

        /// <summary>
        /// Goes through IsCustomClass in both directions, so the DTable rule applies here too.
        /// </summary>
        public bool IsCustomeEntity
        {
            get { return IsCustomClass; }
            set { IsCustomClass = value; }
        }

        /// <summary>
        /// Keeps read entities in the cache, as Cachable does.
        /// </summary>
        public bool UsePool
        {
            get { return cachable; }
            set { cachable = value; }
        }

        /// <summary>
        /// No constructor sets these; they are changed only through named attribute arguments or
        /// the setters.
        /// </summary>
        public bool ClassTip { get; set; }
        public string ClassJoinClause { get; set; }
        public bool IsTable { get; set; }
        public bool IsView { get; set; }
        public bool IsCategorical { get; set; }
    }
}

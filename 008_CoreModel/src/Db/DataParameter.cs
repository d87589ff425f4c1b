/*
 * A DbParameter subclass that keeps every setting in its own backing field. Its constructors fill
 * the name, the value and, optionally, the DbType. Each overridden property only stores and
 * returns its value, with no conversion or checking, so the object is a plain holder of parameter
 * data.
 */
using System.Data.Common;
using System.Data;

namespace Core.Model.Db
{
    public class DataParameter : DbParameter
    {
        public DataParameter()
        {
        }

        /// <summary>
        /// DbType, Direction, Size and the other settings keep the default values of their backing
        /// fields.
        /// </summary>
        public DataParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        /// <summary>
        /// Assigns DbType through the property, which only stores it, so no size or precision is
        /// derived from the type.
        /// </summary>
        public DataParameter(string parameterName, object value, DbType dbDataType)
        {
            ParameterName = parameterName;
            Value = value;
            DbType = dbDataType;
        }
        #region DbParameter Members

        /// <summary>
        /// Backs DbType. Until it is set it holds default(DbType), which is DbType.AnsiString, and
        /// not a type inferred from Value.
        /// </summary>
        private DbType dbType;
        public override DbType DbType
        {
            get
            {
                return dbType;
            }
            set
            {
                dbType = value;
            }
        }

        private ParameterDirection direction;
        public override ParameterDirection Direction
        {
            get
            {
                return direction;
            }
            set
            {
                direction = value;
            }
        }

        private bool isNullable;
        public override bool IsNullable
        {
            get
            {
                return isNullable;
            }
            set
            {
                isNullable = value;
            }
        }

        private string parameterName;
        public override string ParameterName
        {
            get
            {
                return parameterName;
            }
            set
            {
                parameterName = value;
            }
        }

        public override void ResetDbType()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        private int size;
        public override int Size
        {
            get
            {
                return size;
            }
            set
            {
                size = value;
            }
        }

        private string sourceColumn;
        public override string SourceColumn
        {
            get
            {
                return sourceColumn;
            }
            set
            {
                sourceColumn = value;
            }
        }

        private bool sourceColumnNullMapping;
        public override bool SourceColumnNullMapping
        {
            get
            {
                return sourceColumnNullMapping;
            }
            set
            {
                sourceColumnNullMapping = value;
            }
        }

        private DataRowVersion sourceVersion;
        public override DataRowVersion SourceVersion
        {
            get
            {
                return sourceVersion;
            }
            set
            {
                sourceVersion = value;
            }
        }

        /// <summary>
        /// Stores any object, null included, as given. DbSession.ParseParameter reads ParameterName
        /// and Value from each item of a collection like this to build provider parameters, and it
        /// can set the item's Value back to null.
        /// </summary>
        private object valueValue;
        public override object Value
        {
            get
            {
                return valueValue;
            }
            set
            {
                valueValue = value;
            }
        }

        #endregion
    }
}

/*
 * A DbParameterCollection backed by a List<DbParameter> that is created on first use. The
 * string-and-value constructors and Add overloads build each parameter through the provider
 * factory Utility.Provider.DbProvider, not through DataParameter. Items are reached by position or
 * by object reference. DbSession.ParseParameter enumerates the items and copies each name and
 * value into the command's own parameters.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using Core.Model;

namespace Core.Model.Db
{
    public class DataParameterCollection : DbParameterCollection
    {
        public DataParameterCollection()
        {

        }
        /// <summary>
        /// Goes through the overridden Add(object), so the argument must be a DbParameter or the
        /// cast throws InvalidCastException.
        /// </summary>
        public DataParameterCollection(DbParameter dataParameter)
        {
            Add(dataParameter);
        }
        /// <summary>
        /// The parameter name is stored without any prefix. DbSession.ParseParameter adds the
        /// provider prefix when it copies the parameter into a command.
        /// </summary>
        public DataParameterCollection(string parameterName, object value)
        {
            DbParameter param = Utility.Provider.DbProvider.CreateParameter();
            param.ParameterName = parameterName;
            param.Value = value;
            InnerList.Add(param);
        }
        public DataParameterCollection(string parameterName, object value, DbType dbDataType)
        {
            DbParameter param = Utility.Provider.DbProvider.CreateParameter();
            param.ParameterName = parameterName;
            param.Value = value;
            param.DbType = dbDataType;
            InnerList.Add(param);
        }
        public void Add(string parameterName, object value)
        {
            DbParameter param = Utility.Provider.DbProvider.CreateParameter();
            param.ParameterName = parameterName;
            param.Value = value;
            InnerList.Add(param);
        }
        public void Add(string parameterName, object value, DbType dbDataType)
        {
            DbParameter param = Utility.Provider.DbProvider.CreateParameter();
            param.ParameterName = parameterName;
            param.Value = value;
            param.DbType = dbDataType;
            InnerList.Add(param);
        }

        private List<DbParameter> innerList;
        /// <summary>
        /// Created on first read, so Count, Clear and enumeration on a new collection see an empty
        /// list rather than null.
        /// </summary>
        public List<DbParameter> InnerList
        {
            get
            {
                if (innerList == null)
                    innerList = new List<DbParameter>();
                return innerList;
            }
        }
        #region DbParameterCollection Members

        /// <summary>
        /// Returns the new item's position, computed after the add as Count - 1; for example,
        /// adding to a collection of two returns 2. A value that is not a DbParameter makes the
        /// cast throw InvalidCastException, while null passes the cast and is stored.
        /// </summary>
        public override int Add(object value)
        {
            InnerList.Add((DbParameter)value);
            return this.Count - 1;
        }

        public override void AddRange(System.Array values)
        {
        }

        public override void Clear()
        {
            this.InnerList.Clear();
        }

        public override bool Contains(string value)
        {
            return false;
        }

        public override bool Contains(object value)
        {
            return InnerList.Contains((DbParameter)value);
        }

        public override void CopyTo(System.Array array, int index)
        {
        }

        public override int Count
        {
            get { return InnerList.Count; }
        }

        /// <summary>
        /// Enumerates the live list, so adding or removing items while a foreach runs makes the
        /// List enumerator throw InvalidOperationException.
        /// </summary>
        public override System.Collections.IEnumerator GetEnumerator()
        {
            return InnerList.GetEnumerator();
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return null;
        }

        protected override DbParameter GetParameter(int index)
        {
            return InnerList[index];
        }

        public override int IndexOf(string parameterName)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public override int IndexOf(object value)
        {
            return InnerList.IndexOf((DbParameter)value);
        }

        public override void Insert(int index, object value)
        {
            InnerList.Insert(index, (DbParameter)value);
        }

        public override bool IsFixedSize
        {
            get { throw new System.Exception("The method or operation is not implemented."); }
        }

        public override bool IsReadOnly
        {
            get { throw new System.Exception("The method or operation is not implemented."); }
        }

        public override bool IsSynchronized
        {
            get { throw new System.Exception("The method or operation is not implemented."); }
        }

        public override void Remove(object value)
        {
            InnerList.Remove((DbParameter)value);
        }

        /// <summary>
        /// Removes every parameter whose name matches exactly, case-sensitively, and does nothing
        /// if none matches. Duplicates added through Add are all removed at once.
        /// </summary>
        public override void RemoveAt(string parameterName)
        {
            InnerList.RemoveAll(p => p.ParameterName == parameterName);
        }

        public override void RemoveAt(int index)
        {
            InnerList.RemoveAt(index);
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Replaces the entry at the index. An index outside 0..Count-1 makes the list throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        protected override void SetParameter(int index, DbParameter value)
        {
            InnerList[index] = value;
        }

        /// <summary>
        /// Hands out the inner list itself as the lock object for callers that synchronize on the
        /// collection.
        /// </summary>
        public override object SyncRoot
        {
            get { return InnerList; }
        }

        #endregion
    }
}

/*
 * Builds entity queries as a tree of loaders keyed by alias: the root entity comes first, and each
 * join or fetch adds a loader under its parent's alias with a column prefix or suffix. Query
 * generates the SELECT by letting each loader add its part in breadth-first order, while QuerySQL
 * runs a caller-supplied Select. AsList opens a fresh Database, reads every row, and for each row
 * walks the tree depth-first so that loaders of selected aliases instantiate objects into a shared
 * ObjectStorage; reader and connection are closed afterwards. The aliases in _selects decide which
 * entities are built and returned.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;
using Fenromex.DBLayer.SQL;
using Fenromex.DBLayer.Loaders;
using System.Collections;
using Fenromex.DBLayer.Factories;
using Fenromex.DBLayer.Exceptions;
using System.Data.Common;
using System.Reflection;
using Fenromex.DBLayer.Attributes;
using Fenromex.DBLayer.Queries;

namespace Fenromex.DBLayer.Queries
{
    public abstract class QueryBase : IQueryBase
    {
        /// <summary>
        /// Keyed by alias; the root is added first with a null parent, so every later path must
        /// start from an alias already in this tree.
        /// </summary>
        protected Tree<string, ILoader> _joinTree;
        protected DbDataReader _reader;
        protected Database _db;

        /// <summary>
        /// Shared by every loader of the current query; it is created together with the root, so it
        /// lives as long as the tree.
        /// </summary>
        private ObjectStorage _objectStorage;

        protected string _alias; //relation's alias when we return its root entity
        protected string _parentAlias; //parent's alias when we return its root entity

        /// <summary>
        /// Loader for the alias currently being set up; the _InitStateFrom methods assign it and
        /// _SetupLoaderForFetch adds it to the tree.
        /// </summary>
        protected ILoader _loader;

        protected abstract void _GetDataSource(int? fromRowNo, int? toRowNo);

        /// <summary>
        /// Aliases whose entities are instantiated and returned; every fetched alias is added here,
        /// and Query.Select can narrow the list. Index 0 is the root.
        /// </summary>
        protected List<string> _selects = new List<string>(); //root entities or entities

        public static IQuery From(string entityName, string alias = null)
        {
            // Entities are looked up by name in the Fenromex.Hastane assembly only.
            Type type = Utility.GetType(Assembly.Load("Fenromex.Hastane"), entityName);

            if (type == null)
            {
                throw new QueryException(entityName + " isimli bir entity bulunamadı");
            }

            return new Query(type, alias);
        }

        public static IQuery From<T>(string alias = null)
        {
            return new Query(typeof(T), alias);
        }

        public static IQuerySQL FromSQL(Select selectSQL)
        {
            return new QuerySQL(selectSQL);
        }

        /// <summary>
        /// Each value fills the next '?' in the text, in order, when Database prepares the command.
        /// </summary>
        public static IQuerySQL FromSQL(string selectSQL, params Object[] parameters)
        {
            Select sql = new Select(selectSQL);
            foreach (var param in parameters)
            {
                sql.AddParam(param);
            }

            return new QuerySQL(sql);
        }

        /// <summary>
        /// Resets all per-query state, so setting a new root discards earlier joins; the alias
        /// defaults to the type name, e.g. Customer.
        /// </summary>
        protected void _InitStateFromRoot(Type type, string alias = null)
        {
            _joinTree = new Tree<string, ILoader>();
            _objectStorage = new ObjectStorage();

            _parentAlias = null;
            _alias = alias ?? type.Name;
            _loader = LoaderFactory.GetLoaderFor(type);
        }

        /// <summary>
        /// The path must be exactly "parentAlias.relationName", e.g. "c.Orders" with c already in
        /// the tree; the relation alias defaults to the relation name. The loader is obtained
        /// through Copy() on the parent loader's relation loader and configured afterwards.
        /// </summary>
        protected void _InitStateFromPath(string path, string relationAlias = null)
        {
            string[] entities = path.Split('.');
            if (entities.Length != 2)
            {
                throw new QueryException("Join bir parent ve bir child içermelidir. Yanlış path: " + path);
            }

            string parentName = entities[0];
            if (!_joinTree.ContainsKey(parentName))
            {
                throw new QueryException(parentName + ": Tanımlanmamış parent ismi/alias'ı");
            }

            string relationName = entities[1];
            if (relationName == "*")
            {
                throw new QueryException("Relation'lar için *, sadece Join metoduyla birlikte kullanılabilir.");
            }

            _parentAlias = parentName;
            _alias = relationAlias ?? relationName;

            ILoader parentLoader = _joinTree.Get(_parentAlias);
            _loader = parentLoader.GetRelationLoader(relationName).Copy();
        }

        /// <summary>
        /// Links the loader to its parent, gives it the column naming and the shared storage,
        /// registers it in the tree under _alias, and marks it selected.
        /// </summary>
        protected void _SetupLoaderForFetch(string columnPrefix, string columnSuffix)
        {
            ILoader parentLoader = _joinTree.Get(_parentAlias);
            _loader.SetParentLoader(parentLoader);

            _loader.SetColumnPrefix(columnPrefix);
            _loader.SetColumnSuffix(columnSuffix);

            _loader.SetObjectStorage(_objectStorage);

            _joinTree.Add(_alias, _loader, _parentAlias);

            this._selects.Add(_alias);
        }

        /// <summary>
        /// Returns the first result, or default(T) when there are none; any further rows are still
        /// read and instantiated.
        /// </summary>
        public T Single<T>()
        {
            List<T> results = AsList<T>();

            return results.Count > 0 ? results[0] : default(T);
        }

        public object Single()
        {
            IList results = AsList();

            return results.Count > 0 ? results[0] : null;
        }

        /// <summary>
        /// Results come from the object storage filtered by T rather than from the row list, so T
        /// chooses which entity type is returned.
        /// </summary>
        public List<T> AsList<T>(int? fromRowNo = null, int? toRowNo = null)
        {
            AsList(fromRowNo, toRowNo);
            return _objectStorage.GetAll<T>();
        }

        /// <summary>
        /// Each call builds a new Database and runs the query again; the reader is closed before
        /// CloseConnection so the connection left open by Database.Select is released. Row bounds
        /// are honoured only by Query.
        /// </summary>
        public IList AsList(int? fromRowNo = null, int? toRowNo = null)
        {
            _db = new Database("", "");
            _GetDataSource(fromRowNo, toRowNo);

            IList instantiatedRows = _InstantiateRows();
            _reader.Close();
            _reader.Dispose();
            _reader = null;

            _db.CloseConnection();

            return instantiatedRows;
        }

        /// <summary>
        /// One DepthFirst walk per row; a null result, from an unselected alias or an absent
        /// optional join, is not added.
        /// </summary>
        protected IList _InstantiateRows()
        {
            IList retVal = new ArrayList();

            while (_reader.Read())
            {
                object currentResult = _joinTree.DepthFirst(_InstantiateRowForJoin);

                if (currentResult != null) // hiç select edilmemiş ve optional join'se null gelir
                    retVal.Add(currentResult);
            }
            return retVal;
        }

        /// <summary>
        /// Callback for the walk: only aliases in _selects read the current row, others return
        /// null; prevResult is whatever the walk passes along from the previously visited node.
        /// </summary>
        private object _InstantiateRowForJoin(string relationAlias, ILoader loader, object prevResult)
        {
            object currentResult = null;

            if (_selects.Contains(relationAlias))
            {
                currentResult = loader.InstantiateRow(_reader, prevResult);
            }

            return currentResult;
        }
    }

    public class Query : QueryBase, IQuery
    {
        /// <summary>
        /// Applied at SQL build time; a later OrderBy call replaces an earlier clause.
        /// </summary>
        private string _orderByClause;

        /// <summary>
        /// Each WhereAdd appends a clause with its own parameters; all are handed to the Select in
        /// insertion order.
        /// </summary>
        private List<KeyValuePair<string, object[]>> _whereClauses = new List<KeyValuePair<string, object[]>>();

        /// <summary>
        /// Rebuilt by each AsList and Count and reused by ShowSQL when present, so ShowSQL after
        /// Count shows the count query.
        /// </summary>
        private Select _selectSQL;

        public Query(Type type, string alias)
        {
            _SetupRoot(type, alias);
        }

        #region Path Setup
        /************************************
         *         Path Setup
         ************************************/

        private void _SetupRoot(Type type, string alias)
        {
            _InitStateFromRoot(type, alias);

            // Columns are prefixed with the alias and two underscores, e.g. alias c gives "c__";
            // joined relations use the same pattern.
            string columnPrefix = _alias + "__";
            string columnSuffix = null;
            _SetupLoaderForFetch(columnPrefix, columnSuffix);

            _SetupRootLoaderForSQL();
        }

        private void _SetupPath(string path, string relationAlias = null, string extraJoinCond = null, JoinType? joinType = null)
        {
            _InitStateFromPath(path, relationAlias);

            string columnPrefix = _alias + "__";
            string columnSuffix = null;
            _SetupLoaderForFetch(columnPrefix, columnSuffix);

            _SetupRelationLoaderForSQL(joinType, extraJoinCond);
        }
        #endregion

        #region Join
        /************************************
         *         Join
         ************************************/
        public IQuery LeftJoin(string path, string alias = null, string extraJoinCond = null)
        {
            _SetupPath(path, alias, extraJoinCond, JoinType.Left);
            return this;
        }

        public IQuery InnerJoin(string path, string alias = null, string extraJoinCond = null)
        {
            _SetupPath(path, alias, extraJoinCond, JoinType.Inner);
            return this;
        }

        public IQuery RightJoin(string path, string alias = null, string extraJoinCond = null)
        {
            _SetupPath(path, alias, extraJoinCond, JoinType.Right);
            return this;
        }

        // Kullanımı: query.Join("Customer.Orders", "Products")
        public IQuery Join(params string[] relationPaths)
        {
            // Join sets no join type or extra condition; each segment may carry an alias in
            // parentheses, e.g. "c.Orders(o).Items".
            foreach (string path in relationPaths)
            {
                Queue<string> relations = new Queue<string>(path.Split('.'));
                _ProcessJoins(relations);
            }
            return this;
        }

        /// <summary>
        /// Walks consecutive segment pairs, and the first segment must be an alias already in the
        /// tree. Trace for "c.Orders(o).Items": c is the parent, Orders is joined under alias o,
        /// then o becomes the parent and Items is joined under alias Items. An alias already in the
        /// tree is reused instead of joined again.
        /// </summary>
        private void _ProcessJoins(Queue<string> relations)
        {
            string parent = null;

            while (relations.Count > 1)
            {
                string child = relations.Dequeue();

                // Parent daha önce tanımlanmadıysa bu root'tur
                if (parent == null)
                {
                    parent = child;
                }

                string nextChild = relations.Peek();

                string relationName = _GetRelationName(nextChild);
                string relationAlias = _GetAlias(nextChild);

                // "*" joins every relation of the parent; a relation name already used as an alias
                // is renamed by prefixing the parent alias, e.g. Orders under c becomes cOrders.
                if (relationName == "*")
                {
                    foreach (string grandChildPath in _joinTree.Get(parent).Relations())
                    {
                        string grandChildAlias = grandChildPath;
                        if (_joinTree.ContainsKey(grandChildAlias))
                        {
                            grandChildAlias = parent + grandChildAlias;//to deal with duplicated keys
                        }

                        _SetupPath(parent + "." + grandChildPath, grandChildAlias);
                    }
                }
                else if (_joinTree.ContainsKey(relationAlias))
                {
                    //daha önceden bu alias ile join yapılmış
                }
                else
                {
                    _SetupPath(parent + "." + relationName, relationAlias);
                }

                // The alias, not the relation name, becomes the next parent because the tree is
                // keyed by aliases.
                parent = relationAlias;
            }
        }

        //Collection(Alias) seklinde gelirse relation adi Collection'dir. Aksi takdirde gelen degerin kendisini geri dondurur. Gelen deger Root ise root adi doner
        private string _GetRelationName(string relation)
        {
            string name;
            int indexStart = relation.IndexOf("(");

            // Only an opening parenthesis after the first character splits off the name.
            if (indexStart > 0)
            {
                name = relation.Substring(0, indexStart);
            }
            else
            {
                // Only relation is specified, no alias
                name = relation;
            }

            return name;
        }

        // Relation Collection(Product) seklinde geldiginde product, aksi takdirde gelen degerin kendisini geri dondurur
        private string _GetAlias(string relation)
        {
            int indexStart = relation.IndexOf("(");
            int indexEnd = relation.IndexOf(")");

            // Exactly one parenthesis is malformed; with neither present the segment is its own
            // alias.
            if (indexStart == -1 && indexEnd > -1 || indexStart > -1 && indexEnd == -1)
            {
                throw new Exception("Hatalı relation ve/veya alias ismi: " + relation);
            }

            if (indexStart == -1 && indexEnd == -1)
            {
                return relation;
            }

            // For "Orders(o)" the indices are 6 and 8, so one character, "o", is taken.
            int lengthOfAlias = indexEnd - indexStart - 1;
            return relation.Substring(indexStart + 1, lengthOfAlias);
        }

        private void _SetupRootLoaderForSQL()
        {
            _loader.SetRelationAlias(_alias);
            _loader.SetTableAlias(_alias);
        }

        /// <summary>
        /// A component loader reuses its parent's table alias instead of its own; join type and
        /// extra condition reach only IJoinLoader instances and are null when the relation came
        /// from Join.
        /// </summary>
        private void _SetupRelationLoaderForSQL(JoinType? joinType, string extraJoinCond)
        {
            string tableAlias = _alias;
            if (_loader is IComponentLoader)
            {
                tableAlias = _parentAlias;
            }

            _loader.SetRelationAlias(_alias);
            _loader.SetTableAlias(tableAlias);

            if (_loader is IJoinLoader)
            {
                ((IJoinLoader)_loader).SetJoinType(joinType);
                ((IJoinLoader)_loader).SetExtraJoinCondition(extraJoinCond);
            }
        }
        #endregion

        #region Where
        /************************************
        *         Where
        ************************************/
        public IQuery WhereAdd(string whereClause, params Object[] parameters)
        {
            _whereClauses.Add(new KeyValuePair<string, Object[]>(whereClause, parameters));
            return this;
        }
        #endregion

        #region OrderBy
        /************************************
        *         OrderBy
        ************************************/
        public IQuery OrderBy(string orderByClause)
        {
            _orderByClause = orderByClause;
            return this;
        }
        #endregion

        #region Select
        /*******************************************
        *  Select (which Root Entities to Return)
        *******************************************/
        
        public IQuery Select(params string[] selects)
        {
            // Replaces rather than extends the selected aliases; the root alias is _selects[0]
            // because the root is registered first, and it must stay in the new list.
            if (selects.Length == 0)
            {
                throw new QueryException("Getirmek istediğiniz entity'leri belirtiniz. Hepsini getirmek için Select'i yazmayın");
            }

            if (selects.Length == 1 && selects[0] == "*")
            {
                throw new QueryException("Artık kullanılmıyor. Bütün entity'leri getirmek için Select'i yazmamak yeterli");
            }

            //other than the first/root entity all entities can possibly be skipped
            string rootEntity = _selects[0];
            if (!selects.Contains(rootEntity))
            {
                throw new QueryException("Join'lerdeki bütün entity'leri değil, sadece bazılarını getirmek istiyorsanız root entity'i mutlaka seçmeniz gerekli");
            }

            _selects = selects.ToList<string>();
            return this;
        }

        /// <summary>
        /// Paging is applied only when both bounds are given; a timeout of -1 keeps the provider
        /// default.
        /// </summary>
        protected override void _GetDataSource(int? fromRowNo, int? toRowNo)
        {
            _selectSQL = new Select(null);

            if (fromRowNo != null && toRowNo != null)
                _selectSQL.Paging(fromRowNo.Value, toRowNo.Value);

            _PrepareSelect();

            _reader = _db.Select(_selectSQL, -1);
        }

        public string ShowSQL()
        {
            if (_selectSQL == null)
            {
                _selectSQL = new Select(null);
                _PrepareSelect();
            }

            // A Database is opened only so DebugSQL can learn the parameter prefix for the text.
            _db = new Database("", "");
            string sql = _db.DebugSQL(_selectSQL);
            _db.CloseConnection();

            return sql;
        }

        /// <summary>
        /// Breadth-first order lets each parent loader add to the SELECT before its children;
        /// unselected loaders are still called, with isSelected false.
        /// </summary>
        private void _PrepareSelect()
        {
            foreach (var whereClause in _whereClauses)
            {
                _selectSQL.AddWhere(whereClause.Key, whereClause.Value);
            }

            _selectSQL.OrderBy(_orderByClause);

            _joinTree.BreathFirst(_PrepareSelectForJoin);
        }

        private void _PrepareSelectForJoin(string relationAlias, ILoader loader)
        {
            bool isSelected = _selects.Contains(relationAlias);
            loader.PrepareSelect(_selectSQL, isSelected);
        }
        #endregion

        #region Count
        /// <summary>
        /// Counts using the given aliases, or the current selection when none are given; _selects
        /// is swapped in for the SQL build and restored once the scalar is read.
        /// </summary>
        public int Count(params string[] selects)
        {
            List<string> tempSelects = _selects;
            if (selects.Length > 0)
            {
                _selects = selects.ToList<string>();
            }

            _selectSQL = new Select(null);
            _selectSQL.Count();

            _PrepareSelect();

            Database _db = new Database("", "");
            Object retVal = _db.SelectScalar(_selectSQL);

            _selects = tempSelects;

            // A null scalar counts as 0.
            if (retVal == null) return 0;

            // SQL Server counts in an int; a server that counts in a bigint gives a long.
            return Convert.ToInt32(retVal);
        }
        #endregion

        #region Exists
        /// <summary>
        /// Takes the same arguments as Count and is true when the count is positive.
        /// </summary>
        public bool Exists(params string[] selects)
        {
            if (Count(selects) > 0)
                return true;
            return false;
        }
        #endregion
    }

    internal class QuerySQL : QueryBase, IQuerySQL
    {
        /// <summary>
        /// Runs exactly as supplied; no where clause, ordering or paging is added.
        /// </summary>
        private Select _selectSQL;

        public QuerySQL(Select selectSQL)
        {
            _selectSQL = selectSQL;
        }

        #region Fetch
        /*******************************************
        *  Fetch (Place of Returned Entities)
        *******************************************/
        public IQuerySQL Fetch(string entityNameOrPath, string alias = null, string columnPrefix = null, string columnSuffix = null)
        {
            // The first Fetch defines the root by entity name, looked up in the assembly that
            // called Fetch; later calls take "parentAlias.relation" paths.
            if (_joinTree == null)
            {
                string tableName = entityNameOrPath;

                if (tableName.Split('.').Length > 1)
                {
                    throw new QueryException("Yanlış entity ismi. Önce root entity tanımlanmalıdır");
                }

                Type type = Utility.GetType(Assembly.GetCallingAssembly(), tableName);
                if (type == null)
                {
                    throw new QueryException(tableName + " isimli bir entity bulunamadı");
                }

                _SetupRoot(type, alias, columnPrefix, columnSuffix);
            }
            else
            {
                string path = entityNameOrPath;
                _SetupPath(path, alias, columnPrefix, columnSuffix);
            }

            return this;
        }

        /// <summary>
        /// Always starts a new root, resetting the tree and any earlier fetches.
        /// </summary>
        public IQuerySQL Fetch<T>(string alias = null, string columnPrefix = null, string columnSuffix = null)
        {
            Type type = typeof(T);
            
            _SetupRoot(type, alias, columnPrefix, columnSuffix);
            
            return this;
        }
        #endregion

        protected void _SetupRoot(Type type, string alias, string columnPrefix = null, string columnSuffix = null)
        {
            _InitStateFromRoot(type, alias);
            // Column prefix and suffix are passed through as given and are null unless the caller
            // supplies them.
            _SetupLoaderForFetch(columnPrefix, columnSuffix);
        }

        protected void _SetupPath(string path, string relationAlias = null, string columnPrefix = null, string columnSuffix = null)
        {
            _InitStateFromPath(path, relationAlias);
            _SetupLoaderForFetch(columnPrefix, columnSuffix);
        }

        /// <summary>
        /// Row bounds are ignored here; any paging must already be in the supplied Select.
        /// </summary>
        protected override void _GetDataSource(int? fromRowNo, int? toRowNo)
        {
            _reader = _db.Select(_selectSQL, -1);
        }
    }
}

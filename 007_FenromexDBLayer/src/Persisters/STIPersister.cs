/*
 * Wraps another persister and adds a discriminator column and value to its work. Statements that
 * the wrapped persister produces for its own object get the discriminator set, and deletes also
 * filter on it. Insert and update re-issue every tuple with this wrapper as owner, while save does
 * so only for the wrapped persister's tuples. AfterInsert, key lookup and relation values are
 * forwarded unchanged.
 */
using System;
using System.Collections.Generic;
using Fenromex.DBLayer.SQL;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.DBLayer.Persisters
{
    class STIPersister : IPersister
    {
        /// <summary>
        /// Column name and value that mark this subtype's rows in a shared table.
        /// </summary>
        private string _discriminatorColumn;
        private object _discriminatorValue;

        private IPersister _basicPersister;

        public STIPersister(string discColumn, object discValue, IPersister basicPersister)
        {
            _discriminatorColumn = discColumn;
            _discriminatorValue = discValue;
            _basicPersister = basicPersister;
        }

        #region IPersister Members
        public IEnumerable<Tuple<object, ExecSQL, IPersister>> PrepareSave(object obj)
        {
            foreach (Tuple<object, ExecSQL, IPersister> saveTuple in _basicPersister.PrepareSave(obj))
            {
                // Compared by reference: only statements the wrapped persister made for its own
                // object get the discriminator; tuples from relation persisters are left as
                // produced.
                if (saveTuple.Item3 == _basicPersister)
                {
                    saveTuple.Item2.SetValue(_discriminatorColumn, _discriminatorValue);
                }

                // Tuples of the wrapped persister are re-issued with this wrapper as owner, so
                // AfterInsert calls come back here and are forwarded.
                yield return saveTuple.Item3 == _basicPersister
                    ? new Tuple<object, ExecSQL, IPersister>(saveTuple.Item1, saveTuple.Item2, this)
                    : saveTuple;
            }
        }

        public IEnumerable<Tuple<object, ExecSQL, IPersister>> PrepareInsert(object obj)
        {
            foreach (Tuple<object, ExecSQL, IPersister> saveTuple in _basicPersister.PrepareInsert(obj))
            {
                if (saveTuple.Item3 == _basicPersister)
                {
                    saveTuple.Item2.SetValue(_discriminatorColumn, _discriminatorValue);
                }

                // Every tuple, whatever produced it, is re-issued with this wrapper as owner, so
                // each Insert's id arrives at the wrapped persister's AfterInsert.
                yield return new Tuple<object, ExecSQL, IPersister>(saveTuple.Item1, saveTuple.Item2, this);
            }
        }

        public IEnumerable<Tuple<object, ExecSQL, IPersister>> PrepareUpdate(object obj)
        {
            foreach (Tuple<object, ExecSQL, IPersister> saveTuple in _basicPersister.PrepareUpdate(obj))
            {
                if (saveTuple.Item3 == _basicPersister)
                {
                    saveTuple.Item2.SetValue(_discriminatorColumn, _discriminatorValue);
                }

                // The discriminator is set on the update too, and every tuple is re-owned as in
                // PrepareInsert.
                yield return new Tuple<object, ExecSQL, IPersister>(saveTuple.Item1, saveTuple.Item2, this);
            }
        }

        public SQL.Delete PrepareDelete(object obj)
        {
            SQL.Delete deleteSQL = _basicPersister.PrepareDelete(obj);
            // Adds a WHERE condition on the discriminator, so the delete matches only this
            // subtype's rows.
            deleteSQL.AddWhere(_discriminatorColumn, _discriminatorValue);
            return deleteSQL;
        }

        #endregion

        #region INormalPersister Members

        /// <summary>
        /// Reached through re-issued tuples; the generated id goes straight to the wrapped
        /// persister.
        /// </summary>
        public void AfterInsert(object obj, int id)
        {
            _basicPersister.AfterInsert(obj, id);
        }

        #endregion

        #region IPersister Members


        /// <summary>
        /// The discriminator plays no part in relation values, so the call is forwarded unchanged.
        /// </summary>
        public void SetRelationValues(object obj, string[] relationColumns, object[] relationValues)
        {
            _basicPersister.SetRelationValues(obj, relationColumns, relationValues);
        }

        #endregion

        #region IPersister Members


        /// <summary>
        /// Keys come from the wrapped persister; the discriminator column is not included.
        /// </summary>
        public Dictionary<string, object> GetKeyColumnsAndValues(object obj)
        {
            return _basicPersister.GetKeyColumnsAndValues(obj);
        }

        #endregion
    }
}

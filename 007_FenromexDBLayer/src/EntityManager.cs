/*
 * Wraps one Database object to run transactions, raw SQL and prepared statement objects, and to
 * persist arbitrary objects through a persister chosen by their runtime type. Save, Insert and
 * Update share one flow. IsSavable gates the object, and PersisterFactory supplies a persister
 * whose Prepare call yields (object, statement, owning persister) tuples. Each statement is
 * executed in order, and every Insert hands its returned id back to the persister that produced it
 * through AfterInsert. After that, a MarkClean method is called on the root object if it has one,
 * and the same object is returned.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Fenromex.DBLayer.Factories;
using Fenromex.DBLayer.SQL;
using Fenromex.DBLayer.Persisters;


namespace Fenromex.DBLayer
{
    public class EntityManager
    {
        /// <summary>
        /// Created once in the constructor; every instance method sends its work through this one
        /// object.
        /// </summary>
        private Database _database;

        public EntityManager()
        {
            _database = new Database("","");
        }

        public void BeginTransaction()
        {
            _database.BeginTransaction();
        }

        public void CommitTransaction()
        {
            _database.CommitTransaction();
        }

        public void RollbackTransaction()
        {
            _database.RollbackTransaction();
        }

        /// <summary>
        /// The result of the database call is discarded, so this returns true whenever Execute
        /// returns normally.
        /// </summary>
        public bool Execute(Delete deleteSQL)
        {
            _database.Execute(deleteSQL);
            return true;
        }

        public DbDataReader ExecuteReader(string sql)
        {
            return _database.ExecuteReader(sql);
        }

        public bool Execute(Update updateSQL)
        {
            _database.Execute(updateSQL);
            return true;
        }

        public bool Execute(Insert insertSQL)
        {
            _database.Execute(insertSQL);
            return true;
        }

        /// <summary>
        /// Passes the text straight through, with no statement object; as with the other Execute
        /// overloads, the result is dropped.
        /// </summary>
        public bool ExecuteSafeSQL(string sql)
        {
            _database.ExecuteSafeSQL(sql);
            return true;
        }

        /// <summary>
        /// The tuples are enumerated while statements run, so a persister that yields lazily (such
        /// as HasOnePersister) can already see ids that AfterInsert set for earlier tuples.
        /// </summary>
        public object Save(object obj)
        {
            if (!IsSavable(obj))
                return obj;

            IPersister persister = PersisterFactory.GetPersisterFor(obj.GetType());
            IEnumerable<Tuple<object, ExecSQL, IPersister>> saveTuples = persister.PrepareSave(obj);

            foreach (Tuple<object, ExecSQL, IPersister> saveTuple in saveTuples)
            {
                object saveObj = saveTuple.Item1;
                ExecSQL execSQL = saveTuple.Item2;
                IPersister execSQLPersister = saveTuple.Item3;
                // Whatever Execute returns is kept, but it is only used when the statement is an
                // Insert.
                int lastId = _database.Execute(execSQL);

                // The id goes to Item3, the persister that produced this tuple, which may belong
                // to a related object rather than to the root.
                if (execSQL is Insert)          // id alacak insert sindromu
                {
                    execSQLPersister.AfterInsert(saveObj, lastId);
                }
            }
            // Reached only after every statement has run, so if an Execute throws, the object is
            // not marked clean.
            Utility.CallIfExist(obj, "MarkClean");

            return obj;
        }
        /// <summary>
        /// Same flow as Save, but the tuples come from PrepareInsert.
        /// </summary>
        public object Insert(object obj)
        {
            if (!IsSavable(obj))
                return obj;

            IPersister persister = PersisterFactory.GetPersisterFor(obj.GetType());
            IEnumerable<Tuple<object,ExecSQL,IPersister>> saveTuples = persister.PrepareInsert(obj);

            foreach(Tuple<object, ExecSQL, IPersister> saveTuple in saveTuples)
            {
                object saveObj = saveTuple.Item1;
                ExecSQL execSQL = saveTuple.Item2;
                IPersister execSQLPersister = saveTuple.Item3;
                int lastId = _database.Execute(execSQL);

                if (execSQL is Insert)          // id alacak insert sindromu
                {
                    execSQLPersister.AfterInsert(saveObj, lastId);
                }
            }

            Utility.CallIfExist(obj, "MarkClean");

            return obj;
        }
        /// <summary>
        /// Same flow as Save, but with PrepareUpdate; the AfterInsert branch still applies to any
        /// Insert tuple it yields.
        /// </summary>
        public object Update(object obj)
        {
            if (!IsSavable(obj))
                return obj;

            IPersister persister = PersisterFactory.GetPersisterFor(obj.GetType());
            IEnumerable<Tuple<object, ExecSQL, IPersister>> saveTuples = persister.PrepareUpdate(obj);

            foreach (Tuple<object, ExecSQL, IPersister> saveTuple in saveTuples)
            {
                object saveObj = saveTuple.Item1;
                ExecSQL execSQL = saveTuple.Item2;
                IPersister execSQLPersister = saveTuple.Item3;
                int lastId = _database.Execute(execSQL);

                if (execSQL is Insert)          // id alacak insert sindromu
                {
                    execSQLPersister.AfterInsert(saveObj, lastId);
                }
            }


            Utility.CallIfExist(obj, "MarkClean");

            return obj;
        }

        /// <summary>
        /// A null result from the IsModified call passes this check; only an explicit false stops
        /// the save, and the caller then returns the object untouched. The object must also pass
        /// ObjectValidator.
        /// </summary>
        public static bool IsSavable(object obj)
        {
            object isModified = Utility.CallIfExist(obj, "IsModified");
            if (isModified != null && !(bool)isModified)
                return false;

            if (!ObjectValidator.Validate(obj))
                return false;

            return true;
        }

        /// <summary>
        /// Unlike the save paths, there is no IsSavable gate and no MarkClean call; the persister
        /// builds a single Delete statement.
        /// </summary>
        public bool Delete(object obj)
        {
            IPersister persister = PersisterFactory.GetPersisterFor(obj.GetType());
            Delete deleteSQL = persister.PrepareDelete(obj);

            _database.Execute(deleteSQL);
            return true;
        }
    }
}

/*
 * An exception that carries its text in Source, together with the entity and, where given, the
 * DbSession involved; either may be null.
 */
using System;
using Core.Model.Permission;
using Core.Model.DataTypeClass;
using System.Data.Common;

namespace Core.Model.Exceptions
{

    public class NullException : Exception
    {

        private BaseEntity entity;
        public BaseEntity Entity
        {
            get { return entity; }
        }

        private DbSession dbsession;
        public DbSession DbSession
        {
            get { return dbsession; }
        }

        /// <summary>
        /// Chains to the entity form with a null entity; the cast selects that overload over the
        /// DbSession one.
        /// </summary>
        public NullException(string message)
            : this(message, (BaseEntity)null)
        {
        }

        public NullException(string message, BaseEntity _entity)
        {
            this.Source = message;
            this.entity = _entity;
        }

        public NullException(string message, DbSession _dbSession)
        {
            this.Source = message;
            this.dbsession = _dbSession;
        }
        public NullException(string message, DbSession _dbSession,BaseEntity _entity)
        {
            this.Source = message;
            this.dbsession = _dbSession;
            this.entity = _entity;
        }
    }
    
}

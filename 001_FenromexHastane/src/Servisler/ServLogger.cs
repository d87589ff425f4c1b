/*
 * Stores an exception in the database. The caller's function name and variable text go into a new
 * Logger entity with the exception's message, source and stack trace, and the entity is inserted.
 */
using System;
using Fenromex.Helper;
using Fenromex.Hastane.Entities;
using Fenromex.Hastane.Enums;
using Fenromex.DBLayer;
using Fenromex.DBLayer.Queries;
using Fenromex.Hastane;

namespace Fenromex.Hastane.Servisler
{
    public class ServLogger : BaseServis
    {
        public ServLogger(UserInfo userInfo)
            : base(userInfo)
        { }

        public Logger Log(string FunctionName, string Variables, Exception ex)
        { 
            Logger logger = new Logger();

            logger.FunctionName = FunctionName;
            logger.Variables = Variables;
            // ex must not be null, because its members are read here before anything is inserted.
            logger.Message = ex.Message;
            logger.Source = ex.Source;
            logger.StackTrace = ex.StackTrace;

            EntityManager em = new EntityManager();

            return (Logger)em.Insert(logger);
        }
    }
}

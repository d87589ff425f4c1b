/*
 * Maps a connection class name to an object that supplies that database's parameter prefix and
 * identifier quoting; Database picks one when it opens a connection and uses the prefix to name
 * command parameters.
 */
using System;

namespace Fenromex.DBLayer.DatabaseTypes {
    abstract class DatabaseType {
        public abstract string GetParameterPrefix();
        public abstract string EscapeSqlIdentifier(string str);

        /// <summary>
        /// Matching is a case-sensitive prefix test on the class name, e.g. "SqlConnection" gives
        /// SQL Server and "OracleConnection" gives Oracle; anything unmatched returns null, which
        /// Database turns into an exception.
        /// </summary>
        public static DatabaseType GetDatabaseType(string connectionType) {
            if (connectionType.StartsWith("Sql",false,null)) return new SQLServerDatabaseType();
            if (connectionType.StartsWith("Oracle",false,null)) return new OracleDatabaseType();
            if (connectionType.StartsWith("MySql",false,null)) return new MySqlDatabaseType();
            if (connectionType.StartsWith("PgSql")) return new PostgreSQLDatabaseType();

            return null;
        }
    }

    class SQLServerDatabaseType:DatabaseType {

        public override string GetParameterPrefix() {
            return "@";
        }

        public override string EscapeSqlIdentifier(string str) {
            return "[" + str + "]";
        }
    }

    class OracleDatabaseType : DatabaseType {

        public override string GetParameterPrefix() {
            return ":";
        }

        public override string EscapeSqlIdentifier(string str) {
            // Oracle identifiers are upper-cased inside the double quotes, so "name" becomes
            // "NAME" quoted.
            return "\"" + str.ToUpper() + "\"";
        }
    }

    class MySqlDatabaseType : DatabaseType{

        public override string GetParameterPrefix() {
            throw new NotImplementedException();
        }

        public override string EscapeSqlIdentifier(string str) {
            return "`" + str + "`";
        }
    }

    class PostgreSQLDatabaseType : DatabaseType {

        public override string GetParameterPrefix() {
            return "@";
        }

        public override string EscapeSqlIdentifier(string str) {
            return "\"" + str + "\"";
        }
    }
}

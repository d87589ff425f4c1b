/*
 * Queries SQL Server metadata through DbTable to tell whether a named object exists and which
 * parameters it declares. Each method builds a new DbTable, sets one parameterised query, binds
 * the name to its single ? and calls Refresh, which loads every row before anything is read.
 * IsExistStoredProcedureParam is built on GetStoredProcedureParamList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenromex.DBLayer.SQL;

namespace DBLayer.SQL
{
    public class ServisStoredProcedure
    {
       public  static bool IsExistStoredProcedure(string storedprocedurename)
        {
            // object_id returns NULL for an unknown name, so the query yields one row holding 0 or
            // 1. Any kind of object counts, not only procedures.
            string query = "SELECT VAR = CASE WHEN object_id(?) IS NULL THEN 0 ELSE 1 END";
            var dbTable = new DbTable();
            dbTable.SetSql(query);
            dbTable.AddParam(storedprocedurename);
            dbTable.Refresh();

            if (dbTable.GetValueInt(0)==1)
                return true;

            return false;
        }

        public static List<string> GetStoredProcedureParamList (string storedprocedurename)
        {
            List<string> paramlist = new List<string>();
            var dbTable = new DbTable();
            var sql = @"select  
                                       'Parameter_name' = name,  
                                       'Type'   = type_name(user_type_id)
                                    from sys.parameters 
                                    where 
                                    object_id = object_id(?) ";
            dbTable.SetSql(sql);
            dbTable.AddParam(storedprocedurename);
            dbTable.Refresh();

            if (dbTable.HasRows)
            {
                // The last MoveNext leaves the cursor at Count, which MoveNext allows, and nothing
                // is read after it. The Type column is selected but never read.
                for (int i = 0; i < dbTable.Count(); i++)
                {
                    paramlist.Add(dbTable.GetValueStr("Parameter_name"));
                    dbTable.MoveNext();
                }
            }

            return paramlist;
        }

       public  static bool IsExistStoredProcedureParam(string storedprocedurename,string param)
       {
           List<string> paramlist = ServisStoredProcedure.GetStoredProcedureParamList(storedprocedurename);

           foreach (var paramstr in paramlist)
           {
               // Names from sys.parameters keep their leading @, so callers must pass "@Id", not
               // "Id". The == comparison is ordinal and case-sensitive.
               if (paramstr == param)
                   return true;
           }

           return false;
       }

         
    }
}

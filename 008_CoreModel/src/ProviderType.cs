/*
 * Database servers a connection can target, with members counting up from 0.
 */
using System.Data.Common;
namespace Core.Model
{
    public enum ProviderType
    {
        SQLSERVER,
        MYSQL,
        ORACLE
    }
}

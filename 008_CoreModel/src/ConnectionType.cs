/*
 * Two ways a database connection authenticates: Windows account or database user.
 */
namespace Core.Model
{
    public enum ConnectionType
    {
        WindowsAuthentication,
        DatabaseUser
    }
 
}

/*
 * Join kinds Left, Inner and Right, as passed to IJoinLoader.SetJoinType.
 */
namespace Fenromex.DBLayer.Attributes
{
    public enum JoinType
    {
        Left, 
        Inner, 
        Right      
    }
}

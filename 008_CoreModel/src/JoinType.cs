/*
 * Values 0 to 2; FieldSettingAttribute.JoinName maps each one to SQL join text.
 */
namespace Core.Model
{
    public enum JoinType
    {
        LeftJoin = 0,
        RightJoin = 1,
        InnerJoin = 2
    }
}

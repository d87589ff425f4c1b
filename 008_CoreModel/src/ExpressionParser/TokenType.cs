/*
 * Marks a token as an operator (0) or an operand (1).
 */
namespace ExpressionParser
{
    public enum TokenType
    {
        TT_OPERATOR,
        TT_OPERAND
    }
}

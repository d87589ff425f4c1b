/*
 * Contracts for evaluating binary expressions. An IOperand carries a name and a settable value.
 * Each method on the three operation interfaces is called on the left-hand side, takes the
 * right-hand operand and returns its result as another IOperand, so one result can feed the next
 * operation.
 */
namespace ExpressionParser
{
    /// <summary>
    /// A value in an expression: a constant or a named variable.
    /// </summary>
    public interface IOperand
    {
        string Name { get; }
        object Value { get; set; }
    }

    public interface IArithmeticOperations
    {
        IOperand Plus(IOperand rhs);
        IOperand Minus(IOperand rhs);
        IOperand Multiply(IOperand rhs);
        IOperand Divide(IOperand rhs);
        IOperand Modulo(IOperand rhs);
    }

    public interface IComparisonOperations
    {
        IOperand EqualTo(IOperand rhs);
        IOperand NotEqualTo(IOperand rhs);
        IOperand LessThan(IOperand rhs);
        IOperand LessThanOrEqualTo(IOperand rhs);
        IOperand GreaterThan(IOperand rhs);
        IOperand GreaterThanOrEqualTo(IOperand rhs);
    }

    public interface ILogicalOperations
    {
        IOperand OR(IOperand rhs);
        IOperand AND(IOperand rhs);
    }

    public interface IOperator
    {
        /// <summary>
        /// Takes both sides explicitly rather than being called on the left-hand operand.
        /// </summary>
        IOperand Eval(IOperand lhs, IOperand rhs);
    }
}

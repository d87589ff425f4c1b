/*
 * Evaluates infix arithmetic, comparison and logical expressions in two steps. GetPostFixNotation
 * tokenizes the text and reorders it by the shunting-yard method into a list of Operand and
 * Operator objects. EvaluateRPN then walks that list with a stack, replacing named operands from a
 * Hashtable and asking each Operator to apply itself to the two values beneath it. Operand does
 * the work in decimal and converts results back, and EvaluateExpression chains both steps.
 */
using System;
using System.Collections;
using System.Globalization;

namespace ExpressionParser
{
    /// <summary>
    /// A constant, or a variable whose value is given at evaluation. Arithmetic keeps the type of
    /// the left-hand value; comparisons and logical operations give a bool.
    /// </summary>
    public class Operand : IOperand, IArithmeticOperations, IComparisonOperations, ILogicalOperations
    {
        /// <summary>
        /// The name is null for constants and results; a name marks a variable whose value
        /// EvaluateRPN supplies.
        /// </summary>
        private string name;
        private object value;

        public Operand(string name, object value)
        {
            this.name = name;
            this.value = value;
        }

        public string Name
        {
            get { return name; }
        }

        public object Value
        {
            get { return value; }
            set { this.value = value; }
        }

        /// <summary>
        /// All arithmetic and numeric comparison runs in decimal; Convert.ToDecimal turns a bool
        /// into 1 or 0 and null into 0.
        /// </summary>
        private static decimal Sayi(IOperand operand)
        {
            return Convert.ToDecimal(operand.Value);
        }

        private IOperand Sonuc(decimal sonuc)
        {
            // The decimal result is converted back to the left operand's type, which rounds for
            // integers. For Int32, 7 / 2 gives 3.5 and then 4, and 5 / 2 gives 2.5 and then 2,
            // because Convert rounds halves to even.
            return new Operand(null, Convert.ChangeType(sonuc, value.GetType()));
        }

        private static IOperand Sonuc(bool sonuc)
        {
            return new Operand(null, sonuc);
        }

        private int Karsilastir(IOperand rhs)
        {
            // If either side is a bool, both are compared as booleans, with false before true;
            // otherwise they are compared as decimal numbers.
            if (value is bool || rhs.Value is bool)
                return Convert.ToBoolean(value).CompareTo(Convert.ToBoolean(rhs.Value));
            return Sayi(this).CompareTo(Sayi(rhs));
        }

        public IOperand Plus(IOperand rhs) { return Sonuc(Sayi(this) + Sayi(rhs)); }
        public IOperand Minus(IOperand rhs) { return Sonuc(Sayi(this) - Sayi(rhs)); }
        public IOperand Multiply(IOperand rhs) { return Sonuc(Sayi(this) * Sayi(rhs)); }
        /// <summary>
        /// A zero divisor throws DivideByZeroException from decimal division.
        /// </summary>
        public IOperand Divide(IOperand rhs) { return Sonuc(Sayi(this) / Sayi(rhs)); }
        public IOperand Modulo(IOperand rhs) { return Sonuc(Sayi(this) % Sayi(rhs)); }

        public IOperand EqualTo(IOperand rhs) { return Sonuc(Karsilastir(rhs) == 0); }
        public IOperand NotEqualTo(IOperand rhs) { return Sonuc(Karsilastir(rhs) != 0); }
        public IOperand LessThan(IOperand rhs) { return Sonuc(Karsilastir(rhs) < 0); }
        public IOperand LessThanOrEqualTo(IOperand rhs) { return Sonuc(Karsilastir(rhs) <= 0); }
        public IOperand GreaterThan(IOperand rhs) { return Sonuc(Karsilastir(rhs) > 0); }
        public IOperand GreaterThanOrEqualTo(IOperand rhs) { return Sonuc(Karsilastir(rhs) >= 0); }

        /// <summary>
        /// Both operands are already evaluated when AND or OR runs, since postfix evaluation
        /// computes each side first. A nonzero number counts as true.
        /// </summary>
        public IOperand OR(IOperand rhs) { return Sonuc(Convert.ToBoolean(value) || Convert.ToBoolean(rhs.Value)); }
        public IOperand AND(IOperand rhs) { return Sonuc(Convert.ToBoolean(value) && Convert.ToBoolean(rhs.Value)); }

        public override string ToString()
        {
            // Variables print as their name and constants as their value, which keeps a postfix
            // list readable.
            return name ?? Convert.ToString(value);
        }
    }

    /// <summary>
    /// A binary operator with its precedence (higher binds tighter) and kind.
    /// </summary>
    public class Operator : IOperator
    {
        private string symbol;
        private int precedence;
        private ExpressionType type;

        public Operator(string symbol, int precedence, ExpressionType type)
        {
            this.symbol = symbol;
            this.precedence = precedence;
            this.type = type;
        }

        public string Symbol { get { return symbol; } }
        public int Precedence { get { return precedence; } }
        public ExpressionType Type { get { return type; } }

        public IOperand Eval(IOperand lhs, IOperand rhs)
        {
            // lhs must implement the interface the symbol needs. The default branch serves ||, the
            // only symbol left in the table.
            switch (symbol)
            {
                case "+": return ((IArithmeticOperations)lhs).Plus(rhs);
                case "-": return ((IArithmeticOperations)lhs).Minus(rhs);
                case "*": return ((IArithmeticOperations)lhs).Multiply(rhs);
                case "/": return ((IArithmeticOperations)lhs).Divide(rhs);
                case "%": return ((IArithmeticOperations)lhs).Modulo(rhs);
                case "=":
                case "==": return ((IComparisonOperations)lhs).EqualTo(rhs);
                case "<>":
                case "!=": return ((IComparisonOperations)lhs).NotEqualTo(rhs);
                case "<": return ((IComparisonOperations)lhs).LessThan(rhs);
                case "<=": return ((IComparisonOperations)lhs).LessThanOrEqualTo(rhs);
                case ">": return ((IComparisonOperations)lhs).GreaterThan(rhs);
                case ">=": return ((IComparisonOperations)lhs).GreaterThanOrEqualTo(rhs);
                case "&&": return ((ILogicalOperations)lhs).AND(rhs);
                default: return ((ILogicalOperations)lhs).OR(rhs);
            }
        }

        public override string ToString()
        {
            return symbol;
        }
    }

    /// <summary>
    /// Turns an infix expression into postfix (reverse Polish) order and evaluates it. Numbers are
    /// written in the current culture; names are variables, allowed when isVariableExpression is
    /// true and valued from the table given to EvaluateRPN.
    /// </summary>
    public class RPNParser
    {
        // Two-character symbols come first so that "<=" is not read as "<".
        private static readonly Operator[] operators = new Operator[]
        {
            new Operator("<=", 3, ExpressionType.ET_COMPARISON), new Operator(">=", 3, ExpressionType.ET_COMPARISON),
            new Operator("==", 3, ExpressionType.ET_COMPARISON), new Operator("!=", 3, ExpressionType.ET_COMPARISON),
            new Operator("<>", 3, ExpressionType.ET_COMPARISON), new Operator("&&", 2, ExpressionType.ET_LOGICAL),
            new Operator("||", 1, ExpressionType.ET_LOGICAL), new Operator("<", 3, ExpressionType.ET_COMPARISON),
            new Operator(">", 3, ExpressionType.ET_COMPARISON), new Operator("=", 3, ExpressionType.ET_COMPARISON),
            new Operator("+", 4, ExpressionType.ET_ARITHMETIC), new Operator("-", 4, ExpressionType.ET_ARITHMETIC),
            new Operator("*", 5, ExpressionType.ET_ARITHMETIC), new Operator("/", 5, ExpressionType.ET_ARITHMETIC),
            new Operator("%", 5, ExpressionType.ET_ARITHMETIC)
        };

        /// <summary>
        /// beklenen records whether an operand or an operator is due next. It decides whether a
        /// minus starts a negative number or subtracts, and it rejects two operators in a row. For
        /// 1+2*3 the list is 1 2 3 * +.
        /// </summary>
        public ArrayList GetPostFixNotation(string expression, Type type, bool isVariableExpression)
        {
            ArrayList postfix = new ArrayList();
            Stack stack = new Stack();
            // The separator follows the current culture. Under tr-TR it is a comma, so 1,5 reads
            // as one and a half, while 1.5 fails at the dot.
            string ayirac = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            TokenType beklenen = TokenType.TT_OPERAND;
            int i = 0;
            while (i < expression.Length)
            {
                char c = expression[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '(')
                {
                    // Parentheses share the stack with operators as char values; the is Operator
                    // checks tell them apart.
                    stack.Push(c);
                    i++;
                }
                else if (c == ')')
                {
                    // Moves operators to the output back to the nearest open parenthesis, which is
                    // then discarded. An empty stack means the closing parenthesis has no partner.
                    while (stack.Count > 0 && stack.Peek() is Operator)
                        postfix.Add(stack.Pop());
                    if (stack.Count == 0)
                        throw new FormatException("Parantezler eşleşmiyor: " + expression);
                    stack.Pop();
                    // A closed group acts as an operand, so an operator must follow.
                    beklenen = TokenType.TT_OPERATOR;
                    i++;
                }
                else if (char.IsDigit(c) || ayirac.IndexOf(c) >= 0 || (c == '-' && beklenen == TokenType.TT_OPERAND))
                {
                    int bas = i++;
                    while (i < expression.Length && (char.IsDigit(expression[i]) || ayirac.IndexOf(expression[i]) >= 0))
                        i++;
                    decimal sayi = decimal.Parse(expression.Substring(bas, i - bas), NumberStyles.Number, CultureInfo.CurrentCulture);
                    // Constants take the requested type at once: with Int32, 1,5 under tr-TR
                    // becomes 2.
                    postfix.Add(new Operand(null, Convert.ChangeType(sayi, type)));
                    beklenen = TokenType.TT_OPERATOR;
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    int bas = i;
                    while (i < expression.Length && (char.IsLetterOrDigit(expression[i]) || expression[i] == '_'))
                        i++;
                    if (!isVariableExpression)
                        throw new FormatException("İfadede tanımsız değer var: " + expression.Substring(bas, i - bas));
                    // Variables stay unvalued here, so one postfix list can be evaluated again
                    // with different value tables.
                    postfix.Add(new Operand(expression.Substring(bas, i - bas), null));
                    beklenen = TokenType.TT_OPERATOR;
                }
                else
                {
                    Operator op = Array.Find(operators, o => string.CompareOrdinal(expression, i, o.Symbol, 0, o.Symbol.Length) == 0);
                    // An unknown character, or an operator where an operand is due, throws with
                    // the 1-based position.
                    if (op == null || beklenen != TokenType.TT_OPERATOR)
                        throw new FormatException("Hatalı ifade: " + expression + " (" + (i + 1) + ". karakter)");
                    // Popping operators of equal precedence too makes them left-associative: 8-3-2
                    // becomes 8 3 - 2 - and gives 3, not 7.
                    while (stack.Count > 0 && stack.Peek() is Operator && ((Operator)stack.Peek()).Precedence >= op.Precedence)
                        postfix.Add(stack.Pop());
                    stack.Push(op);
                    beklenen = TokenType.TT_OPERAND;
                    i += op.Symbol.Length;
                }
            }
            // An open parenthesis still on the stack at the end has no closing partner.
            while (stack.Count > 0)
            {
                if (!(stack.Peek() is Operator))
                    throw new FormatException("Parantezler eşleşmiyor: " + expression);
                postfix.Add(stack.Pop());
            }
            return postfix;
        }

        public object EvaluateRPN(ArrayList postfix, Type variableType, Hashtable values)
        {
            Stack stack = new Stack();
            foreach (object token in postfix)
            {
                Operator op = token as Operator;
                if (op != null)
                {
                    if (stack.Count < 2)
                        throw new FormatException("Eksik değer: " + op.Symbol);
                    // rhs is popped before lhs, so 8 3 - computes 8 minus 3.
                    IOperand rhs = (IOperand)stack.Pop();
                    stack.Push(op.Eval((IOperand)stack.Pop(), rhs));
                    continue;
                }
                IOperand operand = (IOperand)token;
                if (operand.Name != null)
                {
                    if (values == null || !values.ContainsKey(operand.Name))
                        throw new FormatException("Değeri verilmeyen değişken: " + operand.Name);
                    // Supplied values are converted to variableType; a missing name, or no table
                    // at all, throws.
                    operand = new Operand(null, Convert.ChangeType(values[operand.Name], variableType));
                }
                stack.Push(operand);
            }
            // Exactly one value must remain. An empty expression leaves none, and adjacent
            // operands such as 2 3 leave two.
            if (stack.Count != 1)
                throw new FormatException("Hatalı ifade.");
            return ((IOperand)stack.Pop()).Value;
        }

        public object EvaluateExpression(string expression, Type type, bool isVariableExpression, Hashtable values)
        {
            // The same type serves for constants and for supplied variable values.
            return EvaluateRPN(GetPostFixNotation(expression, type, isVariableExpression), type, values);
        }
    }
}

/*
 * Bit flags 1, 2 and 4 combine, so arithmetic with logical gives 5.
 */
using System;

namespace ExpressionParser
{
    [Flags]
    public enum ExpressionType
    {
        ET_ARITHMETIC = (1 << 0),
        ET_COMPARISON = (1 << 1),
        ET_LOGICAL = (1 << 2)
    }
}

/*
 * Converts double to decimal; NaN or out-of-range values throw OverflowException.
 */
using System;

namespace Fenromex.Helper
{
    public static class DoubleHelper
    {
        public static decimal ToDecimal(double value)
        {
            return Convert.ToDecimal(value);
        }
    }
}

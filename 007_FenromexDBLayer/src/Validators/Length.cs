/*
 * Checks the length of value.ToString() against Min and Max, both inclusive; null passes.
 */
using System;

namespace Fenromex.DBLayer.Validators
{
    public class Length : ValueValidator
    {
        public int Max { get; set; }

        public int Min { get; set; }

        public override bool Validate(object value)
        {
            if (value == null)
            {
                return true;
            }

            // Length is that of the text form, so the int 12345 counts as 5.
            if (value.ToString().Length > Max)
            {
                // Equal bounds use the exact key, e.g. Min = Max = 5 and length 7 records
                // "error.stringlength.exact" with 5.
                if (Max == Min)
                {
                    _error = new Tuple<string, object[]>("error.stringlength.exact", new object[] { Max });
                }
                else
                {
                    _error = new Tuple<string, object[]>("error.stringlength.max", new object[] { Max });
                }
                return false;
            }

            if (value.ToString().Length < Min)
            {
                if (Max == Min)
                {
                    // The exact key carries Max, which equals Min in this branch.
                    _error = new Tuple<string, object[]>("error.stringlength.exact", new object[] { Max });
                }
                else
                {
                    _error = new Tuple<string, object[]>("error.stringlength.min", new object[] { Min });
                }
                return false;
            }

            return true;
        }
    }
}

/*
 * Fails only for null, recording the "error.notnull" key with no parameters; any non-null value
 * passes.
 */
using System;

namespace Fenromex.DBLayer.Validators
{
    public class NotNull : ValueValidator
    {
        public override bool Validate(object value)
        {
            if (value == null)
            {
                _error = new Tuple<string, object[]>("error.notnull", new object[] { });
                return false;
            }

            return true;
        }
    }
}

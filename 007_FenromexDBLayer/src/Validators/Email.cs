/*
 * Attribute-based validator that accepts null or any value whose text contains an address-shaped
 * match. Otherwise it records the message key "error.email" with no arguments.
 */
using System;

using System.Text.RegularExpressions;

namespace Fenromex.DBLayer.Validators
{
    public class Email : ValueValidator
    {
        #region Static Variables

        static Regex _validPattern = new Regex(@"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*", RegexOptions.Compiled);
       
        #endregion Static Variables

        #region Override Methods

        public override bool Validate(object value)
        {
            if (value == null)
                return true;
            if (_validPattern.IsMatch(value.ToString()))
                return true;

            // _error is assigned only here, on a failed check.
            _error = new Tuple<string, object[]>("error.email", new Object[] { });
            return false;
        }

        #endregion Override Methods
    }
}

/*
 * Validates a whole object or one property value, appending errors to the given list and returning
 * success.
 */
using System.Collections.Generic;

namespace Fenromex.DBLayer.Validators
{
    public interface IClassValidator
    {
        bool Validate(object obj, List<ValidationError> errors);

        bool ValidateProperty(string propertyName, object propertyValue, List<ValidationError> errors);
    }
}

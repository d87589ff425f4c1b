/*
 * Validates one value and exposes a message key and its parameters.
 */
using System;
namespace Fenromex.DBLayer.Validators
{
    public interface IValueValidator
    {
        bool Validate(object value);

        Tuple<string, object[]> GetMessageWithParams();
    }
}

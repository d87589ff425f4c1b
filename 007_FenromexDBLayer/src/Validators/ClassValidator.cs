/*
 * Validates objects against a map from property name to that property's value validators. Validate
 * reads each mapped property with Utility.GetPropertyValue and hands the value to
 * ValidateProperty, which runs every validator for it and adds one ValidationError per failure to
 * the caller's list. Neither method stops at the first failure, so all failing validators of all
 * properties are reported.
 */
using System.Collections.Generic;

namespace Fenromex.DBLayer.Validators
{
    internal class ClassValidator : IClassValidator
    {
        private Dictionary<string, List<IValueValidator>> _validators;

        public ClassValidator(Dictionary<string, List<IValueValidator>> validators)
        {
            _validators = validators;
        }

        public bool Validate(object obj, List<ValidationError> errors)
        {
            var result = true;

            foreach (var propertyName in _validators.Keys)
            {
                bool res;

                var propertyValue = Utility.GetPropertyValue(obj, propertyName);
                
                    res = ValidateProperty(propertyName,
                                           propertyValue,
                                           errors);

                
                // Once false, result stays false: outcomes true, false, true give false.
                result = result ? res :result;
            }

            return result;
        }

        public bool ValidateProperty(string propertyName, object propertyValue, List<ValidationError> errors)
        {
            if (!_validators.ContainsKey(propertyName))
            {
                // A property with no validators passes and adds no error.
                return true;
            }

            var result = true;

            foreach (IValueValidator propertyValidator in _validators[propertyName])
            {
                var res = propertyValidator.Validate(propertyValue);
                if (!res)
                {
                    var msg = propertyValidator.GetMessageWithParams();
                    // The key joins property name and validator key, e.g. "Name" and
                    // "error.notnull" give "Name.error.notnull"; ValidatorName is the validator's
                    // type name.
                    errors.Add(new ValidationError
                    {
                       PropertyName = propertyName,
                       ValidatorName = propertyValidator.GetType().Name,
                       MessageKey = propertyName + "." + msg.Item1,
                       MessageParameters = msg.Item2
                    });
                }
                  
                result = result?res:result;
            }
            return result;
        }
    }
}

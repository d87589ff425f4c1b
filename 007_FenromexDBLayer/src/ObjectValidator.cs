/*
 * Static entry point that validates an object, or one of its properties, with the class validator
 * ValidatorFactory returns for the object's runtime type. Each call replaces a shared static error
 * list, so GetValidationErrors reports only the latest call. On failure, each error's message key
 * gets the class name prepended and is passed with the property name to Utility.CallIfExist as
 * "AddError".
 */
using System.Collections.Generic;
using Fenromex.DBLayer.Factories;
using Fenromex.DBLayer.Validators;

namespace Fenromex.DBLayer
{
    public class ObjectValidator
    {
        private static List<ValidationError> _errors;

        public static bool Validate(object obj)
        {
            Utility.CallIfExist(obj,"RemoveErrors");

            // A new list per call: errors from the previous call are dropped, not merged.
            _errors = new List<ValidationError>();

            var classValidator = ValidatorFactory.GetValidatorFor(obj.GetType());

            var result = classValidator.Validate(obj, _errors);

            if (!result)
            {
                //Mesaj Anahtarını Yazıyoruz
                var className = obj.GetType().Name;
                foreach (var error in _errors)
                {
                    // The key from ClassValidator already holds the property, e.g.
                    // "Name.error.notnull" on class Customer becomes
                    // "Customer.Name.error.notnull". The change is made on the listed error
                    // itself, so GetValidationErrors also returns prefixed keys.
                    error.MessageKey = className + "." + error.MessageKey;
                    Utility.CallIfExist(obj, "AddError", error.PropertyName, error.MessageKey);
                }
            }

            return result;
        }

        public static bool ValidateProperty(string propertyName, object obj)
        {
            // Only the named property's errors are targeted here, whereas Validate calls
            // "RemoveErrors".
            Utility.CallIfExist(obj,"RemoveError", propertyName);

            _errors = new List<ValidationError>();

            var classValidator = ValidatorFactory.GetValidatorFor(obj.GetType());

            // The value is read here because the class validator's ValidateProperty takes a value,
            // not the object.
            object propertyValue = Utility.GetPropertyValue(obj, propertyName);

            var result = classValidator.ValidateProperty(propertyName,
                                                         propertyValue,
                                                         _errors);

            if (!result)
            {
                //Mesaj Anahtarını Yazıyoruz
                var className = obj.GetType().Name;
                foreach (var error in _errors)
                {   
                    error.MessageKey = className + "." + error.MessageKey;
                    Utility.CallIfExist(obj, "AddError", error.PropertyName, error.MessageKey);
                }
            }

            return result;
        }

        public static List<ValidationError> GetValidationErrors()
        {
            // Null until Validate or ValidateProperty has been called once.
            return _errors;
        }
    }
}

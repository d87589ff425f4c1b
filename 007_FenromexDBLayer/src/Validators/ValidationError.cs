/*
 * Data for one failed validator: the property, the validator's type name, the message key and its
 * parameters.
 */
namespace Fenromex.DBLayer.Validators
{
    public class ValidationError
    {
        public string PropertyName { get; set; }

        public string ValidatorName { get; set; }

        public string MessageKey { get; set; }

        public object[] MessageParameters { get; set; }
    }
}

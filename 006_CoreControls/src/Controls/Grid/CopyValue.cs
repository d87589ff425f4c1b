/*
 * Plain data entity holding a display string, a raw value, a flag and a property name; it has no
 * behavior of its own, so all use of these fields happens in its callers.
 */
using Core.Model;

namespace CoreControls.Controls.Grid
{
    [ClassSettingAttribute(false, "", true, false)]
    internal class CopyValue:BaseEntity
    {
        string displayValue;
        public string DisplayValue
        {
            get { return displayValue; }
            set { displayValue = value; }
        }
        object objectValue;
        public object Value
        {
            get { return objectValue; }
            set { objectValue = value; }
        }
        bool valueClone;
        public bool ValueClone
        {
            get { return valueClone; }
            set { valueClone = value; }
        }
        string propertyName;
        public string PropertyName
        {
            get { return propertyName; }
            set { propertyName = value; }
        }
    }
}

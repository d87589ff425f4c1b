/*
 * Extension methods that turn an enum member into the value written to the database: its DBValue
 * attribute text, or its name or number when it has no attribute.
 */
using Fenromex.DBLayer.Attributes;
using System;

namespace Fenromex.DBLayer
{
    public static class HelperClass
    {
        public static string DBValueToStr(this Enum value)
        {
            // Any member whose value is 0 gives an empty string, even one marked with DBValue.
            if (Convert.ToInt32(value) != 0)
            {
                var field = value.GetType().GetField(value.ToString());
                var attribute = System.Attribute.GetCustomAttribute(field, typeof(DBValue)) as DBValue;
                if (attribute != null)
                    return attribute.Value;
                else
                    return value.ToString();
            }
            else
                return "";
        }
        public static int DBValueToInt(this Enum value)
        {
            // The DBValue text is parsed with Convert.ToInt32, so "5" gives 5 and non-numeric text
            // throws FormatException. A member whose value is 0 gives 0.
            if (Convert.ToInt32(value) != 0)
            {
                var field = value.GetType().GetField(value.ToString());
                var attribute = System.Attribute.GetCustomAttribute(field, typeof(DBValue)) as DBValue;
                if (attribute != null)
                    return Convert.ToInt32(attribute.Value);
                else
                    return Convert.ToInt32(value);
            }
            else
                return 0;
        }
    }
}

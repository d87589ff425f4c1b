/*
 * Converts values between database form and property form for reflection-based mapping. Enum types
 * go through DBValue attributes. PropertyToDB turns a member into its DBValue text, and
 * DBToProperty looks stored text up in a per-enum table cached in a static dictionary. Other types
 * pass through, apart from DBNull and simple type conversion on the way in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Fenromex.DBLayer.Attributes;
using System.Reflection;

namespace Fenromex.DBLayer
{
    public static class TypeExtensionsForConversion
    {
        public static object DBToProperty(this Type type, object dbValue)
        {
            if (type.IsEnum)
                return _Enum_DbToProperty(type, dbValue);
            else
            {
                // DBNull becomes null. A number or text read into a property of another simple
                // type (a BIGINT column into an int, an INT into a double) is converted to it.
                if (dbValue == DBNull.Value)
                    return null;
                // Nullable<T> is unwrapped first, so an int? property gets the same conversion as
                // an int. The invariant culture makes text such as "1.5" read as one and a half
                // whatever the thread culture.
                Type target = Nullable.GetUnderlyingType(type) ?? type;
                if (dbValue is IConvertible && dbValue.GetType() != target
                    && (target.IsPrimitive || target == typeof(decimal) || target == typeof(string)))
                {
                    // An empty text read as a number is 0, as SQL Server converts '' to 0.
                    if (dbValue is string && ((string)dbValue).Trim() == "" && target != typeof(string))
                        return Activator.CreateInstance(target);
                    return Convert.ChangeType(dbValue, target, System.Globalization.CultureInfo.InvariantCulture);
                }
                return dbValue;
            }
        }
        /// <summary>
        /// Only the enum type itself is mapped. For a Nullable enum property IsEnum is false, and
        /// the value passes through unchanged.
        /// </summary>
        public static object PropertyToDB(this Type type, object propertyValue)
        {
            if (type.IsEnum)
                return _Enum_PropertyToDB(type, propertyValue);
            else
                return propertyValue;
        }

        private static object _Enum_PropertyToDB(Type type, object propertyValue)
        {
            // An integer with no named member returns null. Where several names share the value
            // (Default = Hayir), the DBValue of any of them is taken.
            string constValue = Enum.GetName(type, propertyValue);
            if (constValue == null)
                return null;
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // object.Equals matches only when propertyValue is boxed as this enum type. A
                // boxed int of the same value finds no field and is returned unchanged, as is a
                // member without DBValue.
                if (!Equals(field.GetValue(null), propertyValue))
                    continue;
                foreach (Attribute attribute in field.GetCustomAttributes(true))
                {
                    if (attribute is DBValue)
                    {
                        return (attribute as DBValue).Value;
                    }
                }
            }
            return propertyValue;
        }


        #region Private Static Methods
        private static object _Enum_DbToProperty(Type type, object dbValue)
        {
            // NULL or empty text gives the enum's member named Default if there is one, else null.
            if (dbValue == DBNull.Value || Convert.ToString(dbValue) == "")
            {
                return _GetDefaultEnumValue(type);
            }
            // The lookup table is built once per enum and keyed by the assembly-qualified type
            // name. The static dictionary is not locked.
            if (!_enumKeyValues.ContainsKey(type.AssemblyQualifiedName))
            {
                _enumKeyValues[type.AssemblyQualifiedName] = new Dictionary<string, object>();
                string[] enumNames = Enum.GetNames(type);
                foreach (string enumValue in enumNames)
                {
                    // GetRawConstantValue returns the underlying integer, not the enum member, so
                    // the table maps text to numbers. A member Yes = 1 marked DBValue("Y") maps
                    // "Y" to 1, and an unmarked member maps "1" to 1.
                    object constValue = type.GetField(enumValue).GetRawConstantValue();
                    object[] attributes = type.GetField(enumValue).GetCustomAttributes(true);
                    bool isExist = false;
                    foreach (Attribute attribute in attributes)
                    {
                        if (attribute is DBValue)
                        {
                            isExist = true;
                            // A member with several DBValue attributes adds a key for each one. A
                            // key seen twice keeps the later member.
                            _enumKeyValues[type.AssemblyQualifiedName][(attribute as DBValue).Value] = constValue;
                        }
                    }
                    if (!isExist)
                    {
                        _enumKeyValues[type.AssemblyQualifiedName][constValue.ToString()] = constValue;
                    }
                }
            }
            if (_enumKeyValues[type.AssemblyQualifiedName].ContainsKey(dbValue.ToString()))
            {
                return _enumKeyValues[type.AssemblyQualifiedName][dbValue.ToString()];
            }
            // Text with no entry in the table gives null.
            return null;
        }

        private static object _GetDefaultEnumValue(Type type)
        {
            // Unlike the table lookup, this returns the enum member itself, boxed as the enum
            // type.
            FieldInfo fi = type.GetField("Default");
            if (fi != null)
                return fi.GetValue(null);
            else
                return null;
        }

        
        #endregion Private Static Methods

        #region Dictionaries

        private static Dictionary<string, Dictionary<string, object>> _enumKeyValues =
            new Dictionary<string, Dictionary<string, object>>();

        #endregion Dictionaries

    }
}

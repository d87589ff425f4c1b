/*
 * Reflection helpers that find a type by bare name in an assembly, call a method only when it
 * exists, and read or write a public property by name. CallIfExist takes the parameter types from
 * the arguments, asks GetMethod for a match and invokes it through CallMethod.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace Fenromex.DBLayer
{
    public class Utility
    {
        #region Methods
        public static Type GetType(Assembly callingAssembly, string typeName)
        {
            Type type = null;
            // Tries typeName under every distinct namespace in the assembly. It returns the first
            // type found, or null when none matches.
            var namespaceList = callingAssembly.GetTypes().Select(t => t.Namespace).Distinct();
            foreach (var namespaceItem in namespaceList)
            {
                type = Type.GetType(Assembly.CreateQualifiedName(callingAssembly.FullName, namespaceItem + "." + typeName));
                if (type != null)
                    break;
            }
            return type;
        }
        public static object CallIfExist(object obj, string methodName,
       params object[] parameters)
        {
            var paramTypes = new Type[parameters.Count()];
            for (int i = 0; i < parameters.Count(); i++)
            {
                // Uses each argument's runtime type, so a null argument throws
                // NullReferenceException here.
                paramTypes[i] = parameters[i].GetType();
            }
            MethodInfo method = GetMethod(obj, methodName, paramTypes);
            // A missing method returns null, the same result as a void method that was called.
            if (method == null)
                return null;
            return CallMethod(obj, method, parameters);
        }
        public static MethodInfo GetMethod(object obj, string methodName,
            params Type[] paramTypes)
        {
            Type type = obj.GetType();
            MethodInfo info = type.GetMethod(methodName, paramTypes);
            return info;
        }

        public static object CallMethod(object obj, MethodInfo method,
            params object[] parameters)
        {
            return method.Invoke(obj, parameters);
        }


        public static object GetPropertyValue(object obj, string propertyName)
        {
            Type type = obj.GetType();
            PropertyInfo info = type.GetProperty(propertyName);
            // Reading or writing an undeclared property throws a plain Exception naming the class
            // and the property.
            if (info == null)
                throw new Exception(type.Name + " class'ına ait " + propertyName + " tanımlanmamış");
            return info.GetValue(obj, null);
        }

        public static void SetPropertyValue(object obj, string propertyName, object value)
        {
            Type type = obj.GetType();
            PropertyInfo info = type.GetProperty(propertyName);
            if (info == null)
                throw new Exception(type.Name + " class'ına ait " + propertyName + " tanımlanmamış");
            info.SetValue(obj, value, null);
        }
        #endregion Methods
    }
}

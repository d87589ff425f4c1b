/*
 * Turns the members of an enum type T into lists of small item objects, one item for each member
 * name.
 */
using System;
using System.Collections.Generic;

namespace Fenromex.Hastane.Enums
{
    public class EnumItem
    {
        public int value { get; set; }
        public string text { get; set; }
    }
    public class EnumCheckItem
    {
        public string text;
        public Array value;
    }
    public class ServEnum
    {
       /// <summary>
       /// Adds one item for each name from Enum.GetNames, which orders names by underlying value;
       /// text holds that name.
       /// </summary>
       public static List<EnumCheckItem> GetEnumCheckValues<T>()
        {
            Type EnumType;
            Array readOnlyFlags;
            Array _Flags;


            EnumType = typeof(T);
            readOnlyFlags = Enum.GetNames(EnumType);
            _Flags = Enum.GetValues(EnumType);

            List<EnumCheckItem> retList = new List<EnumCheckItem>();
            EnumCheckItem item;
            foreach (string name in readOnlyFlags)
            {
                 item = new EnumCheckItem();
                item.text = name;
                item.value = readOnlyFlags;
                retList.Add(item);
            }

            return retList;
        }

        public static List<EnumItem> GetEnumValues<T>()
        {
            Type enumType = typeof(T);
            var names = Enum.GetNames(enumType);
            
            List<EnumItem> retList = new List<EnumItem>();

            foreach (var name in names)
            {
                // GetRawConstantValue returns the constant boxed in the enum's underlying type, so
                // the (int) unbox works only for int-based enums. For example, A = 1, B = 5 gives
                // {1,"A"} and {5,"B"}.
                retList.Add(new EnumItem { value = (int)enumType.GetField(name).GetRawConstantValue(), text = name });
            }

            return retList;
        }
    }
   

 
}

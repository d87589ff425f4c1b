using System;
using System.Data;

namespace SolriRa.Entity
{
    /// <summary>
    /// Checks required properties by reflection, using the NotNull marker.
    /// </summary>
    public class Validation
    {
        /// <summary>
        /// Throws ApplicationException on the first required property that is empty, naming the
        /// type and the property. Only the top-level properties of the item are checked; nested
        /// objects and array elements are not walked. A null item throws NullReferenceException.
        /// </summary>
        public void EntityKontrol(object item)
        {
            // item in bulunduđu objeyi alýr
            Type ObjType = item.GetType();

            // yukarýda almýţ olduđu objenin property lerini alýr
            System.Reflection.PropertyInfo[] infos = ObjType.GetProperties();
            if (infos != null)
            {
                // propertylerde gezilir
                foreach (System.Reflection.PropertyInfo info in infos)
                {
                    // varsa attributelar alýnýr
                    object[] attrs = info.GetCustomAttributes(true);
                    if (attrs != null)
                    {
                        // attributelarda gezilir
                        foreach (object attr in attrs)
                        {
                            // eđer aradýđýmýz attribute mu?
                            if (attr is NotNullAttribute)
                            {
                                // bulunduđu property deđerini alýr
                                object value = info.GetValue(item, null);
                                // A DateTime can never be null, so "empty" means the default
                                // value.
                                if (info.PropertyType.FullName == "System.DateTime")
                                {
                                    // The comparison is made on the value itself, so it does not
                                    // depend on the current culture's date format.
                                    if ((DateTime)value == default(DateTime))
                                    {
                                        throw new System.ApplicationException(ObjType.Name + " MSVS | " + info.Name + " Boş Geçilemez");
                                    }
                                }
                                else
                                {
                                    // An empty string or an empty array is not null, so both pass
                                    // this check.
                                    if (value == null)
                                    {
                                        throw new System.ApplicationException(ObjType.Name + " MSVS | " + info.Name + " Boş Geçilemez");
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}

/*
 * Exposes, for one ITEM_ID, a list of DoktorTani records built with the string "FormItem" and this
 * object. The list is created and read only once, on the first access to Teshisleri.
 */
using System;
using Core.Model;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(false, "DOKTOR_TANI_TEDAVI_SEVK", true, false)]
    public class DoktorTaniTedaviSevk : EntityCustom
    {
        public Int64 iD;
        public EntityList<DoktorTani> teshisleri;

        /// <summary>
        /// The second argument is false here, where the other ID properties pass true.
        /// </summary>
        [FieldSetting(true, false, "", "ITEM_ID", true)]
        public Int64 ID
        {
            get
            {
                return iD;
            }
            set
            {
                Setting().NotifyPropertyChanged("ID", value, false);
            }
        }

        [FieldSetting(true, false)]
        public EntityList<DoktorTani> Teshisleri
        {
            get
            {
                if (teshisleri == null)
                {
                    // "FormItem" matches DoktorTani's FormItem property, whose column name,
                    // ITEM_ID, is the one this class's ID uses.
                    teshisleri = new EntityList<DoktorTani>("FormItem", this);
                    teshisleri.Oku(false);
                }
                return teshisleri;
            }
        }

    }
}

/*
 * Ties a Tani, through Teshis, to a HastaFormItem and a HastaForm, with a required Tip text and an
 * optional VakaTuru. Each reference pairs a cached object with an _ID field, and its getter reads
 * from the store only while the object is null. DoktorTaniTedaviSevk builds its list of these
 * records with the string "FormItem".
 */
using System;
using Core.Model;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(false, "DOKTOR_TANI", true, true)]
    public class DoktorTani : EntityCustom
    {
        public Int64 iD;
        public Tani teshis;
        public Int64 teshis_ID;
        public HastaFormItem formItem;
        public Int64 formItem_ID;
        public string tip;
        public HastaForm form;
        public Int64 form_ID;
        public string vakaTuru;
        /// <summary>
        /// Leaves every field at its default, so the references start null and every _ID starts at
        /// 0 until set or loaded.
        /// </summary>
        public DoktorTani()
        {

        }

        [FieldSetting(true, true, "", "IDENTYID", true)]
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

        [FieldSetting(true, false, "Teşhis Tanısını Boş Geçemezsiniz", JoinType.LeftJoin, "TESHIS_ID", false, false)]
        public Tani Teshis
        {
            get
            {
                if (teshis == null)
                    teshis = Core.Model.Utility.Service.ReadEntity<Tani>(teshis_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return teshis;
            }
            set
            {
                Setting().NotifyPropertyChanged("Teshis", value, true);
            }
        }

        /// <summary>
        /// The only reference here that passes true in the sixth FieldSetting argument. Its column
        /// name, ITEM_ID, is also the name DoktorTaniTedaviSevk gives its own ID.
        /// </summary>
        [FieldSetting(true, false, "FormItem Bilgisi Boş Geçemezsiniz", JoinType.LeftJoin, "ITEM_ID", true, false)]
        public HastaFormItem FormItem
        {
            get
            {
                if (formItem == null)
                    formItem = Core.Model.Utility.Service.ReadEntity<HastaFormItem>(formItem_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return formItem;
            }
            set
            {
                Setting().NotifyPropertyChanged("FormItem", value, true);
            }
        }

        [FieldSetting(true, false, "Tip Bilgisini Boş Geçemezsiniz", "TIP", false)]
        public string Tip
        {
            get
            {
                return tip;
            }
            set
            {
                Setting().NotifyPropertyChanged("Tip", value, false);
            }
        }

        /// <summary>
        /// The third argument holds the text "Vaka Türü" where required fields hold an empty-field
        /// message, and the second is true where Tip's is false.
        /// </summary>
        [FieldSetting(true, true, "Vaka Türü", "BULASICI_HASTALIK_VAKA_TURU",false)]
        public string VakaTuru
        {
            get
            {
                return vakaTuru;
            }
            set
            {
                Setting().NotifyPropertyChanged("VakaTuru", value, false);
            }
        }

        [FieldSetting(true, false, "Hasta Form Bilgisini Boş Geçemezsiniz", JoinType.LeftJoin, "FORM_ID", false, false)]
        public HastaForm Form
        {
            get
            {
                // The same lazy read as Teshis and FormItem, using form_ID, the
                // tanimlamaModundaOkundu flag and the current session from Setting().
                if (form == null)
                    form = Core.Model.Utility.Service.ReadEntity<HastaForm>(form_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return form;
            }
            set
            {
                Setting().NotifyPropertyChanged("Form", value, true);
            }
        }
    }
}

/*
 * Holds one result row of a FormElliYedi form: the group and kind labels as plain text, the count
 * in Sayi, and a link to the form by form_ID.
 */
using System;
using NordeZa;
using Core.Model;
using static Core.Model.Utility;

namespace NordeZa.Entity.Fenromex
{
    [Core.Model.ClassSetting(false, "", true, false)]
    public class FormElliYediItem : Core.Model.Entity
    {
        /// <summary>
        /// grubu and cinsi store composed text such as "3-A", not references to the group or kind
        /// entities, so later edits to those entities do not change the row.
        /// </summary>
        public System.String grubu;
        public System.String cinsi;
        public FormElliYedi form;
        public System.Int64 form_ID;
        public System.Int32 sayi;

        [Core.Model.FieldSetting( true, false, "Grubu Bilgisini Boş Geçemezsiniz", "",false)]
        public System.String Grubu
        {
            get { return grubu; }
            set { Setting().NotifyPropertyChanged("Grubu", value, false); }
        }
        [Core.Model.FieldSetting( true, false, "Cinsi Bilgisini Boş Geçemezsiniz", "",false)]
        public System.String Cinsi
        {
            get { return cinsi; }
            set { Setting().NotifyPropertyChanged("Cinsi", value, false); }
        }

        [Core.Model.FieldSetting(true, true, "", Core.Model.JoinType.InnerJoin, "")]
        public FormElliYedi Form
        {
            get
            {
                // Loads the form by form_ID on first read and caches it in form.
                if (form == null)
                    form = Utility.Service.ReadEntity<FormElliYedi>(form_ID, Setting().tanimlamaModundaOkundu,false, Setting().CurrentSession);
             
                return form;
            }
            set { Setting().NotifyPropertyChanged("Form", value, true); }
        }

        [Core.Model.FieldSetting(true, true, "")]
        public System.Int32 Sayi
        {
            get { return sayi; }
            set { Setting().NotifyPropertyChanged("Sayi", value, false); }
        }
    }
}

/*
 * Holds one kind within a FormElliYediGrubu, with its own Sira and Adi, and links to the group by
 * grubu_ID. TamAdi joins the group's and the kind's order and name into one label.
 */
using System;
using NordeZa;
using Core.Model;
using static Core.Model.Utility;

namespace NordeZa.Entity.Fenromex
{
    [Core.Model.ClassSetting(false, "", true, false)]
    public class FormElliYediCinsi : Core.Model.Entity
    {
        public System.Int32 sira;
        public System.String adi;

        public FormElliYediGrubu grubu;
        public System.Int64 grubu_ID;

        [Core.Model.FieldSetting( true, false, "Cinsinin Sıra Bilgisini Boş Geçemezsiniz", "",false)]
        public System.Int32 Sira
        {
            get { return sira; }
            set { Setting().NotifyPropertyChanged("Sira", value, false); }
        }
        [Core.Model.FieldSetting( true, false, "Cinsinin Adı Bilgisini Boş Geçemezsiniz", "",false)]
        public System.String Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value, false); }
        }

        [Core.Model.FieldSetting(true, true, "", Core.Model.JoinType.InnerJoin, "")]
        public FormElliYediGrubu Grubu
        {
            get
            {
                // Loads the group by grubu_ID on first read and keeps it in grubu.
                if (grubu == null)
                    grubu = Utility.Service.ReadEntity<FormElliYediGrubu>(grubu_ID, Setting().tanimlamaModundaOkundu,false, Setting().CurrentSession);
             
                return grubu;
            }
            set { Setting().NotifyPropertyChanged("Grubu", value, true); }
        }

        public string TamAdi
        {
            // A group with Sira 2 and Adi A and a kind with Sira 5 and Adi B give "2-A - 5-B";
            // reading this may load the group.
            get { return Grubu.Sira.ToString() + "-" + Grubu.Adi + " - " + Sira.ToString() + "-" + Adi; }
        }
    }
}

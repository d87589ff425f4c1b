/*
 * Holds one group with Sira and Adi, plus the list of FormElliYediCinsi kinds that point back to
 * it, read on first access through Cinsleri.
 */
using System;
using NordeZa;
using Core.Model;
using static Core.Model.Utility;

namespace NordeZa.Entity.Fenromex
{
    [Core.Model.ClassSetting(false, "", true, false)]
    public class FormElliYediGrubu : Core.Model.Entity
    {
        public System.Int32 sira;
        public System.String adi;
        public Core.Model.EntityList<FormElliYediCinsi> cinsleri;

        [Core.Model.FieldSetting( true, false, "Grubun Sıra Bilgisini Boş Geçemezsiniz", "",false)]
        public System.Int32 Sira
        {
            get { return sira; }
            set { Setting().NotifyPropertyChanged("Sira", value, false); }
        }
        [Core.Model.FieldSetting( true, false, "Grubun Adı Bilgisini Boş Geçemezsiniz", "",false)]
        public System.String Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value, false); }
        }

        [Core.Model.FieldSetting(true, false)]
        public Core.Model.EntityList<FormElliYediCinsi> Cinsleri
        {
            get
            {
                if(cinsleri==null)
                {
                    // "Grubu" names the FormElliYediCinsi property that links a kind to this
                    // group. Later reads return this cached list, which BilgileriTopla sorts in
                    // place.
                    cinsleri = new Core.Model.EntityList<FormElliYediCinsi>("Grubu", this);
                    cinsleri.Oku(false);
                }
                return cinsleri;
            }
        }
    }
}

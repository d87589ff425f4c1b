/*
 * An entity with one string, HastaneAdi; its setter writes the field directly, so changes to it
 * are not tracked.
 */
using System;

namespace Core.Model.Permission
{
    [ClassSetting(cachable: false)]
    public class Ayar : Entity
    {
        private String hastaneAdi;
        [FieldSetting(true, false, "Hastane Adını Boş Geçemezsiniz!", "", false)]
        public string HastaneAdi
        {
            get { return hastaneAdi; }
            set { hastaneAdi = value; }
        }
    }
}

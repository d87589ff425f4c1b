/*
 * Describes one lookup list by name, code, a GUID string and a class name; it derives from
 * Core.Model.Entity directly, so it declares its own Adi and Kodu rather than inheriting them from
 * SkrsBase.
 */
using System;
using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    [ClassSetting(true, "", true, false)]
    public class SkrsListesi : Core.Model.Entity
    {
        public string adi;
        public string kodu;
        public string guidDegeri;
        public string className;
        #region Dynamic Fields

        [FieldSetting(true, false, "Adını Boş Geçemezsiniz")]
        public string Adi
        {
            get { return adi; }
            set { Setting().NotifyPropertyChanged("Adi", value); }
        }

        [FieldSetting(true, false, "Kodunu Boş Geçemezsiniz")]
        public string Kodu
        {
            get { return kodu; }
            set { Setting().NotifyPropertyChanged("Kodu", value); }
        }

        /// <summary>
        /// Because GuidDegeri is a string, the type does not check its format; it carries an
        /// empty-value message like Adi and Kodu, while ClassName passes true and has no message.
        /// </summary>
        [FieldSetting(true, false, "Guid Değerini Boş Geçemezsiniz")]
        public string GuidDegeri
        {
            get { return guidDegeri; }
            set { Setting().NotifyPropertyChanged("GuidDegeri", value); }
        }

        [FieldSetting(true, true)]
        public string ClassName
        {
            get { return className; }
            set { Setting().NotifyPropertyChanged("ClassName", value); }
        }
        #endregion
    }
}

/*
 * Shared base for the Sbt entries: a Kodu and an Adi, each with a validation message, on top of
 * Core.Model.Entity. Most subclasses shown add a lazily read Skrs link; SbtKesinTaniKriteri links
 * to its own type instead.
 */
using Core.Model;
using static Core.Model.Utility;

namespace NordeZa.Entity.Fenromex
{
    #region Code

    [ClassSetting()]
    public class SbtBase : Core.Model.Entity
    {
        #region Fields
        public string kodu;
        public string adi;
        #endregion

        #region Properties
        [FieldSetting(
            validationRules: "Kodu Bilgisini Boş Geçemezsiniz")]
        public string Kodu
        {
            get { return kodu; }

            set { Setting().NotifyPropertyChanged("Kodu", value, false); }
        }

        [FieldSetting(
            validationRules: "Adı Bilgisini Boş Geçemezsiniz")]
        public string Adi
        {
            get { return adi; }

            set { Setting().NotifyPropertyChanged("Adi", value, false); }
        }
        #endregion

        #region Constructor

        public SbtBase()
        {
        }

        #endregion
    }

    #endregion
}

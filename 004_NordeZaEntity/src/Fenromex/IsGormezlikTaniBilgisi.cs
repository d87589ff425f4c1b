/*
 * Carries one entry of two strings, Tani and Tip, with argument-free FieldSetting attributes and
 * no key or table name. Each setter forwards the value to Setting().NotifyPropertyChanged rather
 * than assigning the field.
 */
using Core.Model;
using static Core.Model.Utility;

namespace NordeZa.Entity.Fenromex
{
    #region Code

    [ClassSetting()]
    public class IsGormezlikTaniBilgisi : EntityCustom
    {
        #region Fields
        public string tani;
        public string tip;
        #endregion

        #region Properties
        [FieldSetting()]
        public string Tani
        {
            get { return tani; }

            set { Setting().NotifyPropertyChanged("Tani", value, false); }
        }

        [FieldSetting()]
        public string Tip
        {
            get { return tip; }

            set { Setting().NotifyPropertyChanged("Tip", value, false); }
        }
        #endregion


        #region Constructor

        public IsGormezlikTaniBilgisi()
        {
        }

        #endregion
    }

    #endregion
}

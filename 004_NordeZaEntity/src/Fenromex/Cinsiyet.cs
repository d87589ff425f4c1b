/*
 * Holds a record with a required name and an optional link to a SolriRa SkrsCinsiyet, kept as the
 * skrs reference plus its skrs_ID key.
 */
using System;
using Core.Model;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(true, "", true)]
    public class Cinsiyet : Core.Model.Entity
    {
        public string adi;
        public NordeZa.Entity.SolriRa.SkrsCinsiyet skrs;
        public System.Int64 skrs_ID;

        [FieldSetting(true, false, "Adı Bilgisini Boş Geçemesiniz", "", false)]
        public string Adi
        {
            get
            {
                return adi;
            }
            set
            {
                Setting().NotifyPropertyChanged("Adi", value, false);
            }
        }
        [FieldSetting(true, true, "", JoinType.LeftJoin, "", false, false)]
        public NordeZa.Entity.SolriRa.SkrsCinsiyet Skrs
        {
            get
            {
                // Loads on first read from skrs_ID through ReadEntity, within the current session.
                // A non-null result is cached, and a null one is looked up again on the next read.
                if (skrs == null)
                    skrs = Utility.Service.ReadEntity<NordeZa.Entity.SolriRa.SkrsCinsiyet>(skrs_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return skrs;
            }
            set
            {
                Setting().NotifyPropertyChanged("Skrs", value, true);
            }
        }
    }
}

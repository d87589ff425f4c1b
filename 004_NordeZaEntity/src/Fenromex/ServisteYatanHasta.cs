/*
 * Carries one flat row of two long identifiers and six strings. Each value is a plain field behind
 * a property that hands changes to Setting().NotifyPropertyChanged. HastaId and FormId are bare
 * long values, not lazily loaded references like the Skrs properties in the Sbt classes, so
 * nothing here reads related entities.
 */
using Core.Model;

namespace NordeZa.Entity.Fenromex
{
    /// <summary>
    /// Every FieldSetting below passes the same empty message and empty column strings.
    /// </summary>
    [ClassSetting(false,"",false, false)]
    public class ServisteYatanHasta : EntityCustom
    {
        /// <summary>
        /// A long cannot be null, so an unset identifier reads as 0.
        /// </summary>
        public long hastaId;
        [FieldSetting(true, true, "", "")]
        public long HastaId
        {
            get { return hastaId; }
            set { Setting().NotifyPropertyChanged("HastaId", value); }
        }

        public long formId;
        [FieldSetting(true, true, "", "")]
        public long FormId
        {
            get { return formId; }
            set { Setting().NotifyPropertyChanged("FormId", value); }
        }

        /// <summary>
        /// The string fields start as null until assigned, and nothing here replaces null with an
        /// empty string.
        /// </summary>
        public string hasta;
        [FieldSetting(true, true, "", "")]
        public string Hasta
        {
            get { return hasta; }
            set { Setting().NotifyPropertyChanged("Hasta", value); }
        }

        public string doktor;
        [FieldSetting(true, true, "", "")]
        public string Doktor
        {
            get { return doktor; }
            set { Setting().NotifyPropertyChanged("Doktor", value); }
        }

        public string kat;
        [FieldSetting(true, true, "", "")]
        public string Kat
        {
            get { return kat; }
            set { Setting().NotifyPropertyChanged("Kat", value); }
        }

        public string oda;
        [FieldSetting(true, true, "", "")]
        public string Oda
        {
            get { return oda; }
            set { Setting().NotifyPropertyChanged("Oda", value); }
        }

        public string etiket;
        [FieldSetting(true, true, "", "")]
        public string Etiket
        {
            get { return etiket; }
            set { Setting().NotifyPropertyChanged("Etiket", value); }
        }

        public string servis;
        [FieldSetting(true, true, "", "")]
        public string Servis
        {
            get { return servis; }
            set { Setting().NotifyPropertyChanged("Servis", value); }
        }

      
    }
}

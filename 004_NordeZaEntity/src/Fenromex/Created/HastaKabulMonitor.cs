/*
 * Holds ten text values as one entity record, each kept in a public lowercase field with a
 * capitalised property over it. The getters return the field directly. Each setter passes its own
 * property name and the new value to Setting().NotifyPropertyChanged with false and does not
 * assign the field itself, so the field changes only through that call. Every property carries
 * FieldSetting with the same flags, differing only in the message string.
 */
using System;
using NordeZa;
using Core.Model;
using static Core.Model.Utility;
using NordeZa.Entity.Fenromex;

namespace NordeZa.Entity.Fenromex.Created
{
    /// <summary>
    /// ClassSetting here takes three arguments, where HastaKabulMonitorUser and the Fenromex
    /// entities pass a fourth, false.
    /// </summary>
    [Core.Model.ClassSetting(false, "", true)]
    public class HastaKabulMonitor : Core.Model.Entity
    {
       	/// <summary>
       	/// The fields are public, so code that writes them directly skips the NotifyPropertyChanged
       	/// call the setters make.
       	/// </summary>
       	public System.String unvan;
        public System.String poliklinik;
        public System.String doktor;
        public System.String kat;
        public System.String pazartesi;
        public System.String sali;
        public System.String carsamba;
        public System.String persembe;
        public System.String cuma;
        public System.String cumartesi;

        [Core.Model.FieldSetting(true, true, "Ünvanı Boş Geçemezsiniz.", "",false)]
        public System.String Unvan
        {
            get { return unvan;}
            // The property name is passed as a literal, so renaming the property means changing
            // this string by hand; the compiler does not check it.
            set {Setting().NotifyPropertyChanged("Unvan", value, false);}
        }
        
        [Core.Model.FieldSetting(true, true, "Polikliniği Boş Geçemezsiniz.", "",false)]
        public System.String Poliklinik
        {
            get { return poliklinik;}
            set {Setting().NotifyPropertyChanged("Poliklinik", value, false);}
        }
        
        [Core.Model.FieldSetting(true, true, "Doktoru Boş Geçemezsiniz.", "",false)]
        public System.String Doktor
        {
            get { return doktor;}
            set {Setting().NotifyPropertyChanged("Doktor", value, false);}
        }

        /// <summary>
        /// Kat and the six properties after it all share one message text, while the first three
        /// each have their own.
        /// </summary>
        [Core.Model.FieldSetting(true, true, "Başlama Saatini Boş Geçemezsiniz.", "",false)]
        public System.String Kat
        {
            get { return kat; }
            set { Setting().NotifyPropertyChanged("Kat", value, false); }
        }

        [Core.Model.FieldSetting(true, true, "Başlama Saatini Boş Geçemezsiniz.", "", false)]
        public System.String Pazartesi
        {
            get { return pazartesi; }
            set { Setting().NotifyPropertyChanged("Pazartesi", value, false); }
        }

        [Core.Model.FieldSetting(true, true, "Başlama Saatini Boş Geçemezsiniz.", "", false)]
        public System.String Sali
        {
            get { return sali; }
            set { Setting().NotifyPropertyChanged("Sali", value, false); }
        }

        [Core.Model.FieldSetting(true, true, "Başlama Saatini Boş Geçemezsiniz.", "", false)]
        public System.String Carsamba
        {
            get { return carsamba; }
            set { Setting().NotifyPropertyChanged("Carsamba", value, false); }
        }

        [Core.Model.FieldSetting(true, true, "Başlama Saatini Boş Geçemezsiniz.", "", false)]
        public System.String Persembe
        {
            get { return persembe; }
            set { Setting().NotifyPropertyChanged("Persembe", value, false); }
        }

        [Core.Model.FieldSetting(true, true, "Başlama Saatini Boş Geçemezsiniz.", "", false)]
        public System.String Cuma
        {
            get { return cuma; }
            set { Setting().NotifyPropertyChanged("Cuma", value, false); }
        }

        [Core.Model.FieldSetting(true, true, "Başlama Saatini Boş Geçemezsiniz.", "", false)]
        public System.String Cumartesi
        {
            get { return cumartesi; }
            set { Setting().NotifyPropertyChanged("Cumartesi", value, false); }
        }
    }
}

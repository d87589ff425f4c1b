/*
 * Holds a record of nine Int32 and three string settings, each in a public lowercase field with a
 * capitalised property over it. Getters read the field. Setters hand the property name and value
 * to Setting().NotifyPropertyChanged with false rather than writing the field, so direct writes to
 * the public fields bypass that call. All twelve properties use FieldSetting with identical flags
 * and empty message strings.
 */
using System;
using NordeZa;
using Core.Model;
using static Core.Model.Utility;
using NordeZa.Entity.Fenromex;

namespace NordeZa.Entity.Fenromex.Created
{
    /// <summary>
    /// The fourth argument, false, matches the other Fenromex entities and differs from
    /// HastaKabulMonitor, which passes only three arguments.
    /// </summary>
    [Core.Model.ClassSetting(false, "", true, false)]
    public class HastaKabulMonitorUser : Core.Model.Entity
    {
        /// <summary>
        /// C# zero-initialises fields, so on a new instance an unset size or count reads as 0
        /// rather than null.
        /// </summary>
        public System.Int32 genislik;
        public System.Int32 genislik1;
        public System.Int32 yukseklik;
        /// <summary>
        /// deviceName, ustYazi and kayanYazi start as null on a new instance, unlike the integer
        /// fields.
        /// </summary>
        public System.String deviceName;
        public System.Int32 satir;
        public System.Int32 gecis;
        public System.Int32 yazi;
        public System.Int32 desen1;
        public System.Int32 desen2;
        public System.Int32 fontyazi;
        public System.String ustYazi;
        public System.String kayanYazi;

        [Core.Model.FieldSetting(true, true, "", "", false)]
        public System.Int32 Genislik
        {
            get { return genislik; }
            // The name literal has to be kept equal to the property name by hand on a rename;
            // nothing checks it at compile time.
            set { Setting().NotifyPropertyChanged("Genislik", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "", "", false)]
        public System.Int32 Genislik1
        {
            get { return genislik1; }
            set { Setting().NotifyPropertyChanged("Genislik1", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "", "", false)]
        public System.Int32 Yukseklik
        {
            get { return yukseklik; }
            set { Setting().NotifyPropertyChanged("Yukseklik", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "", "", false)]
        public System.String DeviceName
        {
            get { return deviceName; }
            set { Setting().NotifyPropertyChanged("DeviceName", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "", "", false)]
        public System.Int32 Satir
        {
            get { return satir; }
            set { Setting().NotifyPropertyChanged("Satir", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "", "", false)]
        public System.Int32 Gecis
        {
            get { return gecis; }
            set { Setting().NotifyPropertyChanged("Gecis", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "", "", false)]
        public System.Int32 Yazi
        {
            get { return yazi; }
            set { Setting().NotifyPropertyChanged("Yazi", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "", "", false)]
        public System.Int32 Desen1
        {
            get { return desen1; }
            set { Setting().NotifyPropertyChanged("Desen1", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "", "", false)]
        public System.Int32 Desen2
        {
            get { return desen2; }
            set { Setting().NotifyPropertyChanged("Desen2", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "", "", false)]
        public System.Int32 Fontyazi
        {
            get { return fontyazi; }
            set { Setting().NotifyPropertyChanged("Fontyazi", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "", "", false)]
        public System.String UstYazi
        {
            get { return ustYazi; }
            set { Setting().NotifyPropertyChanged("UstYazi", value, false); }
        }
        [Core.Model.FieldSetting(true, true, "", "", false)]
        public System.String KayanYazi
        {
            get { return kayanYazi; }
            // KayanYazi, like every setter in this class, notifies with false; only the
            // entity-reference setters in the Fenromex items pass true.
            set { Setting().NotifyPropertyChanged("KayanYazi", value, false); }
        }
    }
}

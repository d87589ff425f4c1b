/*
 * Describes one monitor entry: a GrupID, a size given as Int32 Genislik and Yukseklik, three
 * strings, and a ServisMonitor list read on first access. It derives from Core.Model.Entity
 * directly, not from EntityCustom like Il or Ilce.
 */
using System;
using Core.Model;
using static Core.Model.Utility;


namespace NordeZa.Entity.Fenromex
{
    #region Code

    [ClassSetting(false, "", true, false)]
    public class MonitorUser : Core.Model.Entity
    {
        #region Fields
        public Int64 grupID;
        public EntityList<ServisMonitor> listeler;
        public Int32 genislik;
        public Int32 yukseklik;
        public string servisAdi;
        public string deviceName;
        public string kat;
        #endregion

        #region Properties
        /// <summary>
        /// The validation message is the only setting given; insertable and updatable are left at
        /// the attribute's defaults.
        /// </summary>
        [FieldSetting(

            validationRules: "GRup ID sini Boş Geçmeyiniz.")]
        public Int64 GrupID
        {
            get { return grupID; }

            set { Setting().NotifyPropertyChanged("GrupID", value, false); }
        }

        [FieldSetting(
            insertable: true,
            updatable: false)]
        public EntityList<ServisMonitor> Listeler
        {
            get { 
			// Created with the name "Grubu" and this as owner, read once with Oku(false), then
			// reused on every later get. Listeler has no setter, so the property itself never
			// replaces the list.
			if(listeler==null)                
			{ 
                    listeler = new EntityList<ServisMonitor>("Grubu", this); 
                    listeler.Oku(false); 
			} 
			return listeler; }
        }

        /// <summary>
        /// From here on each property is marked updatable: true, while Listeler is insertable and
        /// not updatable.
        /// </summary>
        [FieldSetting(
            updatable: true)]
        public Int32 Genislik
        {
            get { return genislik; }

            set { Setting().NotifyPropertyChanged("Genislik", value, false); }
        }

        [FieldSetting(
            updatable: true)]
        public Int32 Yukseklik
        {
            get { return yukseklik; }

            set { Setting().NotifyPropertyChanged("Yukseklik", value, false); }
        }

        [FieldSetting(
            updatable: true)]
        public string ServisAdi
        {
            get { return servisAdi; }

            set { Setting().NotifyPropertyChanged("ServisAdi", value, false); }
        }

        [FieldSetting(
            updatable: true)]
        public string DeviceName
        {
            get { return deviceName; }

            set { Setting().NotifyPropertyChanged("DeviceName", value, false); }
        }

        [FieldSetting(
            updatable: true)]
        public string Kat
        {
            get { return kat; }

            set { Setting().NotifyPropertyChanged("Kat", value, false); }
        }
        #endregion

        #region Constructor

        public MonitorUser()
        {
        }

        #endregion
    }

    #endregion
}

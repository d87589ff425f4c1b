/*
 * Stores a sound recording as bytes in TETKIK_SES, together with insert and update audit columns
 * and the ITEM_ID of its item. Each column is a plain field behind a property that hands changes
 * to Setting().NotifyPropertyChanged. Nothing here fills the audit values.
 */
using System;
using Core.Model;

namespace NordeZa.Entity.Fenromex
{
    [ClassSetting(false, "TETKIK_SES", true, true)]
    public class TetkikSes : Core.Model.EntityCustom
    {

        public long iD;
        [FieldSetting(true, true, "", "ID", true)]
        public long ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }

        /// <summary>
        /// The getter returns the array itself, so editing its contents changes the entity's data
        /// without going through the setter.
        /// </summary>
        public byte[] sesKayit;
        [FieldSetting(true, true, "", "SES_KAYIT")]
        public byte[] SesKayit
        {
            get { return sesKayit; }
            set { Setting().NotifyPropertyChanged("SesKayit", value); }
        }

        /// <summary>
        /// DateTime cannot be null, so an unset time reads as DateTime.MinValue.
        /// </summary>
        public DateTime insTime;
        [FieldSetting(true, true, "", "INSERT_TIME")]
        public DateTime InsTime
        {
            get { return insTime; }
            set { Setting().NotifyPropertyChanged("InsTime", value); }
        }

        public string insUser;
        [FieldSetting(true, true, "", "INSERT_USER")]
        public string InsUser
        {
            get { return insUser; }
            set { Setting().NotifyPropertyChanged("InsUser", value); }
        }

        public DateTime updTime;
        [FieldSetting(true, true, "", "UPDATE_TIME")]
        public DateTime UpdTime
        {
            get { return updTime; }
            set { Setting().NotifyPropertyChanged("UpdTime", value); }
        }

        public string updUser;
        [FieldSetting(true, true, "", "UPDATE_USER")]
        public string UpdUser
        {
            get { return updUser; }
            set { Setting().NotifyPropertyChanged("UpdUser", value); }
        }

        /// <summary>
        /// Only the ITEM_ID column ties this record to its item, and no reference is loaded from
        /// it.
        /// </summary>
        public long hastaFormItemId;
        [FieldSetting(true, true, "", "ITEM_ID")]
        public long HastaFormItemId
        {
            get { return hastaFormItemId; }
            set { Setting().NotifyPropertyChanged("HastaFormItemId", value); }
        }
    }
}

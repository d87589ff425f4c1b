/*
 * Maps one row of RANDEVU_BIRIM to an object keyed by three PrimaryKey columns, SERVIS_ID,
 * BIRIM_ID and BIRIM_TIP, plus four integer settings columns. Every setter stores the new value in
 * its backing field and then calls the inherited RaisePropertyChange with the property name and
 * value. It does so unconditionally, so assigning the same value again still raises it. No setter
 * validates or converts its input.
 */
using Fenromex.DBLayer.Attributes;
using Fenromex.Helper;
using System.ComponentModel.DataAnnotations;
using Fenromex.Hastane.Enums;
using Fenromex.Medula;

namespace Fenromex.Hastane.Entities
{
    [DataTableName("RANDEVU_BIRIM")]
    public class RandevuBirim : BaseEntity
    {
        private int _servisid;
        /// <summary>
        /// ServisID, BirimID and BirimTip each carry PrimaryKey, so a row is identified by all
        /// three together, not by ServisID alone.
        /// </summary>
        [PrimaryKey("SERVIS_ID")]
        [Required]
        public int ServisID
        {
          get
          {
            return this._servisid;
          }
          set
          {
            this._servisid = value;
            // The string literal must match the property name exactly; renaming the property
            // without updating it would report a name that no property has.
            this.RaisePropertyChange("ServisID", value);
          }
        }

        private int _birimid;
        [Required]
        [PrimaryKey("BIRIM_ID")]
        public int BirimID
        {
          get
          {
            return this._birimid;
          }
          set
          {
            this._birimid = value;
            this.RaisePropertyChange("BirimID", value);
          }
        }

        /// <summary>
        /// BirimTip is the only string key part, and DataAnnotations Required fails it when null,
        /// empty or whitespace. On the int keys Required can never fail, because an int cannot be
        /// null, so 0 passes.
        /// </summary>
        private string _birimtip;
        [PrimaryKey("BIRIM_TIP")]
        [Required]
        public string BirimTip
        {
          get
          {
            return this._birimtip;
          }
          set
          {
            this._birimtip = value;
            this.RaisePropertyChange("BirimTip", value);
          }
        }
        
        private int _randevususiramatikolacak;

        [DataField("RANDEVUSU_SIRAMATIK_OLACAK")]
        public int RandevusuSiramatikOlacak
        {
          get
          {
            return this._randevususiramatikolacak;
          }
          set
          {
            this._randevususiramatikolacak = value;
            this.RaisePropertyChange("RandevusuSiramatikOlacak", value);
          }
        }

        private int _randevusure;
        [DataField("RANDEVU_SURE")]
        public int RandevuSure
        {
          get
          {
            return this._randevusure;
          }
          set
          {
            this._randevusure = value;
            this.RaisePropertyChange("RandevuSure", value);
          }
        }

        private int _geriyedonukrandevumaxsure;
        [DataField("GERIYE_DONUK_RANDEVU_MAX_SURE")]
        public int GeriyeDonukRandevuMaxSure
        {
          get
          {
            return this._geriyedonukrandevumaxsure;
          }
          set
          {
            this._geriyedonukrandevumaxsure = value;
            this.RaisePropertyChange("GeriyeDonukRandevuMaxSure", value);
          }
        }

        private int _maxinternetrandevu;
        [DataField("MAX_INTERNET_RANDEVU")]
        public int MaxInternetRandevu
        {
          get
          {
            return this._maxinternetrandevu;
          }
          set
          {
            this._maxinternetrandevu = value;
            this.RaisePropertyChange("MaxInternetRandevu", value);
          }
        }
    }
}

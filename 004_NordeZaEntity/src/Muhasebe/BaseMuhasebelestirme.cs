/*
 * Non-table base class for entities that produce accounting entries. It declares three virtual
 * hooks, for preparing, posting and cancelling, and all three are empty here for subclasses to
 * override. It also holds debit, credit and total amounts that raise change notifications when
 * set. A transfer-result string is stored without notification. The MuhasebeFlg and MuhasebeFisi
 * properties map to the MUHASEBE_FLG and MUHASEBE_FISI_ID join columns. The voucher is loaded
 * lazily from muhasebeFisi_ID like the other entity references.
 */
using System;
using Core.Model;
using NordeZa.Entity.Muhasebe;

namespace NordeZa.Entity.Muhasebe
{
    using static Core.Model.Utility;
    [ClassSetting(ClassTip = false, ClassJoinClause = "", IsTable = false, IsView = false)]
    public class BaseMuhasebelestirme : EntityCustom
    {
        #region tanimlamalar
        private string aktarimSonucu;
        public string bilgi;
        private decimal muhasebeToplamBorc;
        private decimal muhasebeToplamAlacak;
        private decimal muhasebeToplam;
        public string muhasebeFlg;
        /// <summary>
        /// Public flag that starts false. Nothing in this class sets or reads it.
        /// </summary>
        public bool MuhasebelesmeBasladi = false;
        public MuhasebeFisi muhasebeFisi;
        public Int64 muhasebeFisi_ID;
        #endregion

        #region virtual metodlar
        /// <summary>
        /// Empty in the base class. On a type that does not override it, the call does nothing,
        /// whatever databaseYaz is.
        /// </summary>
        public virtual void Muhasebelestir(bool databaseYaz)
        {
        }

        public virtual void MuhasebelestirmeIptal()
        {
        }

        public virtual void MuhasebelestirmekIcinHazirla()
        {
        }
        #endregion

        #region Properties
        public string AktarimSonucu
        {
            get { return aktarimSonucu; }
            set { aktarimSonucu = value; }
        }

        /// <summary>
        /// Read-only and virtual. The base class returns the bilgi field, which nothing here
        /// assigns.
        /// </summary>
        public virtual string Bilgi
        {
            get { return bilgi; }
        }

        /// <summary>
        /// Always null in the base class. Callers must allow for null unless the concrete type
        /// overrides it.
        /// </summary>
        public virtual MuhasebeFisi VirtualMuhasebeFisi
        {
            get { return null; }
        }
        
        /// <summary>
        /// The three totals are stored independently. Nothing here keeps MuhasebeToplam consistent
        /// with the debit and credit values.
        /// </summary>
        public decimal MuhasebeToplamBorc
        {
            get { return this.muhasebeToplamBorc; }
            set
            {
                // The field is written before the notification, so listeners reading the property
                // get the new value.
                this.muhasebeToplamBorc = value;
                this.NotifyPropertyChanged("MuhasebeToplamBorc");
            }
        }
        public decimal MuhasebeToplamAlacak
        {
            get { return this.muhasebeToplamAlacak; }
            set
            {
                this.muhasebeToplamAlacak = value;
                this.NotifyPropertyChanged("MuhasebeToplamAlacak");
            }
        }
        public decimal MuhasebeToplam
        {
            get { return this.muhasebeToplam; }
            set
            {
                this.muhasebeToplam = value;
                this.NotifyPropertyChanged("MuhasebeToplam");
            }
        }
        /// <summary>
        /// Unlike the totals, this setter does not assign muhasebeFlg itself. It goes through
        /// Setting().NotifyPropertyChanged with the reference flag false.
        /// </summary>
        [FieldSetting(Visible = true, IsKey = true, JoinColumn = "MUHASEBE_FLG")]
        public string MuhasebeFlg
        {
            get
            {
                return this.muhasebeFlg;
            }
            set
            {
                Setting().NotifyPropertyChanged("MuhasebeFlg", value, false);
            }
        }

        [FieldSetting(Visible = true, IsKey = true, JoinColumn = "MUHASEBE_FISI_ID")]
        public MuhasebeFisi MuhasebeFisi
        {
            get
            {
                if (this.muhasebeFisi == null)
                {
                    // Loaded only while muhasebeFisi is null, then cached. A later change to
                    // muhasebeFisi_ID alone does not reload it.
                    this.muhasebeFisi = Service.ReadEntity<MuhasebeFisi>(this.muhasebeFisi_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                }
                return this.muhasebeFisi;
            }
            set
            {
                Setting().NotifyPropertyChanged("MuhasebeFisi", value, true);
            }
        }
        #endregion

    }
   
}

/*
 * Records one employment period of a person: entry date, exit date and exit reason. The person and
 * the reason are loaded lazily from their ID fields. The same checks run before insert and before
 * update: an exit date needs an exit reason and may not be earlier than the entry date, and an
 * exit reason needs an exit date.
 */
using System;
using Core.Model;
using Core.Model.Exceptions;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSettingAttribute(true, "PersonelCalismaTablosu", true, true)]
    public class PersonelCalismaTablosu : EntityCustom
    {
        #region Alanlar

        /// <summary>
        /// DateTime.MinValue in cikisTarihi stands for no exit date; the checks below test against
        /// it.
        /// </summary>
        public int iD;
        public DateTime girisTarihi;
        public DateTime cikisTarihi;
        public Personel personel;
        public long personel_ID = 0;
        public PersonelCikisNedeni pcn;
        public long pcn_ID = 0;

        #endregion

        #region Özellikler

        [FieldSettingAttribute(true, true, "", "ID", true)]
        public int ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }

        [FieldSettingAttribute(true, false, "İşe Başlama Tarihini Belirtiniz", "GirisTarihi")]
        public DateTime GirisTarihi
        {
            get { return girisTarihi; }
            set { Setting().NotifyPropertyChanged("GirisTarihi", value); }
        }

        [FieldSettingAttribute(true, true, "", "CikisTarihi")]
        public DateTime CikisTarihi
        {
            get { return cikisTarihi; }
            set { Setting().NotifyPropertyChanged("CikisTarihi", value); }
        }

        /// <summary>
        /// An exit date with no reason fails with Çıkış Nedeni Boş Geçilemez, and a reason with no
        /// exit date fails with Çıkış Tarihi Boş Geçilemez. The date order is checked before the
        /// reason.
        /// </summary>
        public override void InsertBefore()
        {
            if (this.CikisTarihi > DateTime.MinValue)
            {
                if (this.GirisTarihi > this.CikisTarihi)
                {
                    throw new NullException("Çıkış Tarihi Giriş Tarihinden Küçük Olamaz", this);
                }

                if (this.Pcn.IsNull)
                {
                    throw new NullException("Çıkış Nedeni Boş Geçilemez", this);
                }
            }
            
            // The reverse check: a chosen reason without an exit date is rejected.
            if (!Pcn.IsNull && this.CikisTarihi <= DateTime.MinValue)
            {
                throw new NullException("Çıkış Tarihi Boş Geçilemez", this);
            }

            base.InsertBefore();
        }

        /// <summary>
        /// Runs the same checks as InsertBefore, so a change to one must be made in the other too.
        /// </summary>
        public override void UpdateBefore()
        {
            if (this.CikisTarihi > DateTime.MinValue)
            {
                if (this.GirisTarihi > this.CikisTarihi)
                {
                    throw new NullException("Çıkış Tarihi Giriş Tarihinden Küçük Olamaz", this);
                }
                if (this.Pcn.IsNull)
                {
                    throw new NullException("Çıkış Nedeni Boş Geçilemez", this);
                }
            }
            if (!Pcn.IsNull && this.CikisTarihi <= DateTime.MinValue)
            {
                throw new NullException("Çıkış Tarihi Boş Geçilemez", this);
            }
            base.UpdateBefore();
        }

        [FieldSettingAttribute(true, true, "pct", JoinType.LeftJoin, "Personel_ID")]
        public Personel Personel
        {
            get
            {
                // Loads the person from personel_ID in the current session and caches it. The
                // setter goes through NotifyPropertyChanged and does not write this field here.
                if (personel == null)
                {
                    personel = Utility.Service.ReadEntity<Personel>(this.personel_ID, this.Setting().tanimlamaModundaOkundu, false,this.Setting().CurrentSession);
                }
                return personel;
            }
            set { Setting().NotifyPropertyChanged("Personel", value, true); }
        }

        [FieldSettingAttribute(true, true, "", JoinType.LeftJoin, "",false)]
        public PersonelCikisNedeni Pcn
        {
            get
            {
                // The same lazy load, for the exit reason from pcn_ID. The checks above rely on
                // IsNull of the value read here.
                if (pcn == null)
                {
                    pcn = Utility.Service.ReadEntity<PersonelCikisNedeni>(this.pcn_ID, this.Setting().tanimlamaModundaOkundu, false,this.Setting().CurrentSession);
                }
                return pcn;
            }
            set { Setting().NotifyPropertyChanged("Pcn", value, true); }
        }


        #endregion
    }
}

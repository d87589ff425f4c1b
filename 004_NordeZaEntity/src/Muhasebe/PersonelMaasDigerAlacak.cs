/*
 * Represents one other-receivable line on a payroll record, with a type, a note and an amount. The
 * owning PersonelMaasBordro lists these lines in DigerAlacaklari and adds every Tutar into
 * DigerAlacakToplamTutari. It reruns its carryover calculation whenever that list changes.
 * References to the bordro and the type are each kept as an _ID key plus an entity field that is
 * read and cached on first access.
 */
using System;
using Core.Model;
using Core.Model.Exceptions;
namespace NordeZa.Entity.Muhasebe
{
    using static Core.Model.Utility;
    [ClassSetting()]
    public class PersonelMaasDigerAlacak : Core.Model.Entity
    {

        
        #region Property

        public PersonelMaasBordro personelMaasBordro;
        public long personelMaasBordro_ID;
        [FieldSetting()]
        public PersonelMaasBordro PersonelMaasBordro
        {
            get
            {
                if (personelMaasBordro == null)
                {
                    // Reads the owning bordro by personelMaasBordro_ID in this entity's session
                    // the first time, and later reads reuse the cached object.
                    personelMaasBordro = Service.ReadEntity<PersonelMaasBordro>(personelMaasBordro_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return personelMaasBordro;
            }
            set
            {
                Setting().NotifyPropertyChanged("PersonelMaasBordro", value, true);
            }
        }

        public PersonelMaasAlacakTipi tipi;
        public long tipi_ID;
        [FieldSetting(false, JoinType.LeftJoin, "Tipini Boş Geçemezsiniz")]
        public PersonelMaasAlacakTipi Tipi
        {
            get
            {
                if (tipi == null)
                {
                    // Tipi is loaded the same way from tipi_ID, and its FieldSetting carries a
                    // required-field message.
                    tipi = Service.ReadEntity<PersonelMaasAlacakTipi>(tipi_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return tipi;
            }
            set
            {
                Setting().NotifyPropertyChanged("Tipi", value, true);
            }
        }

        public string aciklama;

        [FieldSetting()]
        public String Aciklama
        {
            get
            {
                return aciklama;
            }
            set
            {
                Setting().NotifyPropertyChanged("Aciklama", value, false);
            }
        }

        public decimal tutar;

        /// <summary>
        /// PersonelMaasBordro sums Tutar with no sign or range check, so a negative amount lowers
        /// its totals.
        /// </summary>
        [FieldSetting(false, JoinType.LeftJoin, "Tutarı Boş Geçemezsiniz")]
        public decimal Tutar
        {
            get
            {
                return tutar;
            }
            set
            {
                Setting().NotifyPropertyChanged("Tutar", value, false);
            }
        }
        #endregion

    }
}

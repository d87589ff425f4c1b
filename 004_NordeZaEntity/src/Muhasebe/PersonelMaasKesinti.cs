/*
 * Defines one deduction line on a payroll record, plus the named deduction type it refers to.
 * PersonelMaasBordro reads these lines through Kesintileri and uses the Hakedisten flag to route
 * each Tutar. A false flag adds it to MaasKesintiToplamTutari and a true flag to
 * HakedisKesintiToplamTutari, so the flag decides whether the deduction lowers the net salary or
 * the net hakedis. Entity references follow the pattern used elsewhere: an _ID key plus a field
 * filled by Service.ReadEntity on first read and cached afterwards.
 */
using System;
using Core.Model;
using Core.Model.Exceptions;
namespace NordeZa.Entity.Muhasebe
{
    using static Core.Model.Utility;
    [ClassSetting()]
    public class PersonelMaasKesinti : Core.Model.Entity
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
                    // The bordro is fetched by personelMaasBordro_ID within this entity's
                    // CurrentSession only while the field is still null.
                    personelMaasBordro = Service.ReadEntity<PersonelMaasBordro>(personelMaasBordro_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
                }
                return personelMaasBordro;
            }
            set
            {
                Setting().NotifyPropertyChanged("PersonelMaasBordro", value, true);
            }
        }

        public PersonelMaasKesintiTipi tipi;
        public long tipi_ID;
        [FieldSetting(false, JoinType.LeftJoin, "Tipini Boş Geçemezsiniz")]
        public PersonelMaasKesintiTipi Tipi
        {
            get
            {
                if (tipi == null)
                {
                    tipi = Service.ReadEntity<PersonelMaasKesintiTipi>(tipi_ID, base.Setting().tanimlamaModundaOkundu, false, base.Setting().CurrentSession);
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

        /// <summary>
        /// The amount is summed into one of the bordro's deduction totals as stored, with no range
        /// check here.
        /// </summary>
        public decimal tutar;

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
       
        /// <summary>
        /// As a plain bool field it starts false unless something sets it, and false counts the
        /// deduction against the salary side.
        /// </summary>
        public bool hakedisten;

        [FieldSetting()]
        public bool Hakedisten
        {
            get
            {
                return hakedisten;
            }
            set
            {
                Setting().NotifyPropertyChanged("Hakedisten", value, false);
            }
        }
        

        
        #endregion

    }

    /// <summary>
    /// A lookup entity that carries only a required name, referenced from PersonelMaasKesinti.Tipi
    /// through tipi_ID.
    /// </summary>
    [ClassSetting()]
    public class PersonelMaasKesintiTipi : Core.Model.Entity
    {
        public string adi;

        [FieldSetting(false, JoinType.LeftJoin, "Tipi Boş Geçemezsiniz")]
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

    }

}

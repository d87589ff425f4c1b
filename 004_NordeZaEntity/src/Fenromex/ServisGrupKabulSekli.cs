/*
 * Links a ServisGrup to a HastaKabulSekli and flags whether that link is the default. The flag is
 * stored as the integer Varsayilan in DEFAULT_OLSUN but exposed as the bool DefaultOlsun. Okundu
 * copies the stored integer into the bool after a read, and the DefaultOlsun setter writes 1 or 0
 * back. The constructor and SetDefaultValues both reset Varsayilan to 0, so a new record starts as
 * not default. Both references load lazily from their _ID keys.
 */
using NordeZa.Entity;
using Core.Model.Exceptions;
using Core.Model;

namespace NordeZa.Entity.Fenromex
{
    [Core.Model.ClassSetting(false, "SERVIS_GRUP_KABUL_SEKLI", true, true)]
    public class ServisGrupKabulSekli : EntityCustom 
    {      
        #region Temel Entity Özellikleri

        public long iD;
        [FieldSetting(true, true, "", "ID", true)]
        public long ID
        {
            get { return iD; }
            set { Setting().NotifyPropertyChanged("ID", value); }
        }
        public HastaKabulSekli hastaKabulSekli;
        public long hastaKabulSekli_ID;
        [FieldSetting(true, true, "", JoinType.LeftJoin, "KABUL_SEKLI_ID" )]
        public HastaKabulSekli HastaKabulSekli
        {
            get
            {
                if (hastaKabulSekli == null)
                    hastaKabulSekli = Utility.Service.ReadEntity<HastaKabulSekli>(hastaKabulSekli_ID, Setting().tanimlamaModundaOkundu, Setting().CurrentSession);
                return hastaKabulSekli;
            }
            set
            {
                Setting().NotifyPropertyChanged("HastaKabulSekli", value, true);
            }
        }       
        /// <summary>
        /// Stored as 1 for default and 0 otherwise. DefaultOlsun is the bool view kept in step with
        /// it.
        /// </summary>
        public int varsayilan;
        [FieldSetting(true, true, "", "DEFAULT_OLSUN")]
        public int Varsayilan
        {
            get { return varsayilan; }
            set { Setting().NotifyPropertyChanged("Varsayilan", value); }
        }
        public ServisGrup servisGrubu;
        public long servisGrubu_ID;
        [FieldSetting(true, false, "Servis Grubunu Boş Geçemezsiniz", JoinType.LeftJoin, "SERVIS_GRUP_ID")]
        public ServisGrup ServisGrubu
        {
            get
            {
                // ServisGrubu and HastaKabulSekli are read independently, so reading one never
                // loads the other.
                if (servisGrubu == null)
                    servisGrubu = Utility.Service.ReadEntity<ServisGrup>(servisGrubu_ID, Setting().tanimlamaModundaOkundu, Setting().CurrentSession);
                return servisGrubu;
            }
            set
            {
                Setting().NotifyPropertyChanged("ServisGrubu", value, true);
            }
        }

        #endregion
             
        public ServisGrupKabulSekli()
        {
            // Routes 0 through the Varsayilan setter even for a fresh instance.
            Varsayilan = 0;
        }

        public override void SetDefaultValues()
        {
            base.SetDefaultValues();
            // Assigned after base.SetDefaultValues, so this 0 is applied last.
            Varsayilan = 0;
        }

        public override void Okundu()
        {
            // base.Okundu runs first. Then only the exact value 1 maps to true, and 0, 2 or any
            // other value gives false.
            base.Okundu();
            if (Varsayilan == 1)
            {
                defaultOlsun = true;
            }
            else
            {
                defaultOlsun = false;
            }
        }
        /// <summary>
        /// Has no FieldSetting attribute, and its value comes only from Okundu or the DefaultOlsun
        /// setter.
        /// </summary>
        bool defaultOlsun;
        public bool DefaultOlsun
        {
            get { return defaultOlsun; }
            set 
            {
                // Unlike the other setters, this one writes its field directly, then sets
                // Varsayilan, then raises the change through the entity's own
                // NotifyPropertyChanged. For example, true stores true, routes 1 to Varsayilan,
                // and announces DefaultOlsun.
                defaultOlsun = value;
                if (value)
                {
                    Varsayilan = 1; 
                }
                else
                {
                    Varsayilan = 0;
                }
                NotifyPropertyChanged("DefaultOlsun");
            }
        }
    }
}

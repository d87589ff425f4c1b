/*
 * Holds the right for one command on one form, as a record tied to its PGrupForm through
 * grupForm_ID. Public fields hold the values. Each FieldSetting property reads its field but never
 * assigns it on set; it passes the property name and new value to Setting().NotifyPropertyChanged
 * instead. The four EvetHayirFlg fields aktif, ekle, degistir and incele all start as Evet.
 */
namespace Core.Model.Permission
{
    /// <summary>
    /// Bir formdaki bir komutun (ZCommand) hakkı; ControlName formun kendi komutlarında boştur.
    /// </summary>
    [ClassSetting(false, "", true)]
    public class PFormKomut : Entity
    {
        /// <summary>
        /// Cached group object; grupForm_ID is the key used to load it while this cache is empty.
        /// </summary>
        public PGrupForm grupForm;
        public long grupForm_ID;
        public string commandName;
        public string controlName;
        public string aciklama;
        public EvetHayirFlg aktif = EvetHayirFlg.Evet;
        public EvetHayirFlg ekle = EvetHayirFlg.Evet;
        public EvetHayirFlg degistir = EvetHayirFlg.Evet;
        public EvetHayirFlg incele = EvetHayirFlg.Evet;

        [FieldSetting(true, true, "", JoinType.LeftJoin, "", true, false)]
        public PGrupForm GrupForm
        {
            get
            {
                // Loaded on first read with the entity's current session and then kept. Later
                // reads skip the lookup while the field is non-null.
                if (grupForm == null)
                    grupForm = Utility.Service.ReadEntity<PGrupForm>(grupForm_ID, true, Setting().CurrentSession);
                return grupForm;
            }
            // Reference properties pass true as the last argument and plain values pass false, as
            // in every setter of these classes.
            set { Setting().NotifyPropertyChanged("GrupForm", value, true); }
        }

        /// <summary>
        /// CommandName is the only property here with a message for an empty value.
        /// </summary>
        [FieldSetting(true, false, "Komut Adını Boş Geçemezsiniz!", "")]
        public string CommandName
        {
            get { return commandName; }
            set { Setting().NotifyPropertyChanged("CommandName", value, false); }
        }

        [FieldSetting(true, true, "", "")]
        public string ControlName
        {
            get { return controlName; }
            set { Setting().NotifyPropertyChanged("ControlName", value, false); }
        }

        [FieldSetting(true, true, "", "")]
        public string Aciklama
        {
            get { return aciklama; }
            set { Setting().NotifyPropertyChanged("Aciklama", value, false); }
        }

        [FieldSetting(true, true, "", "")]
        public EvetHayirFlg Aktif
        {
            get { return aktif; }
            set { Setting().NotifyPropertyChanged("Aktif", value, false); }
        }

        [FieldSetting(true, true, "", "")]
        public EvetHayirFlg Ekle
        {
            get { return ekle; }
            set { Setting().NotifyPropertyChanged("Ekle", value, false); }
        }

        [FieldSetting(true, true, "", "")]
        public EvetHayirFlg Degistir
        {
            get { return degistir; }
            set { Setting().NotifyPropertyChanged("Degistir", value, false); }
        }

        [FieldSetting(true, true, "", "")]
        public EvetHayirFlg Incele
        {
            get { return incele; }
            set { Setting().NotifyPropertyChanged("Incele", value, false); }
        }
    }
}

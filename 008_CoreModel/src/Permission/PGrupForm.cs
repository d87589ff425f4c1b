/*
 * Collects one user group's command rights on one form, named by formFullName. The group and the
 * PFormKomut list are both read on first access and then cached in their fields.
 */
namespace Core.Model.Permission
{
    /// <summary>
    /// Bir grubun bir formdaki komut hakları (Komutlar).
    /// </summary>
    [ClassSetting(false, "", true)]
    public class PGrupForm : Entity
    {
        public PKulGrubu kulGrubu;
        public long kulGrubu_ID;
        public string formFullName;
        public EntityList<PFormKomut> komutlar;
        /// <summary>
        /// A plain field without FieldSetting, filled only through the Form property.
        /// </summary>
        System.Windows.Forms.Form form;

        [FieldSetting(true, false, "Grubu Boş Geçemezsiniz!", JoinType.LeftJoin, "", false, false)]
        public PKulGrubu KulGrubu
        {
            get
            {
                if (kulGrubu == null)
                    kulGrubu = Utility.Service.ReadEntity<PKulGrubu>(kulGrubu_ID, true, Setting().CurrentSession);
                return kulGrubu;
            }
            set { Setting().NotifyPropertyChanged("KulGrubu", value, true); }
        }

        [FieldSetting(true, false, "Form Adını Boş Geçemezsiniz!", "")]
        public string FormFullName
        {
            get { return formFullName; }
            set { Setting().NotifyPropertyChanged("FormFullName", value, false); }
        }

        public string FormName
        {
            // Returns the text after the last dot, so A.B.C gives C. A name without a dot comes
            // back whole because LastIndexOf returns -1.
            get { return formFullName == null ? null : formFullName.Substring(formFullName.LastIndexOf('.') + 1); }
        }

        /// <summary>
        /// Hakları düzenlenen formun kendisi; tabloya yazılmaz.
        /// </summary>
        public System.Windows.Forms.Form Form
        {
            get { return form; }
            set { form = value; }
        }

        [FieldSetting(true, true)]
        public EntityList<PFormKomut> Komutlar
        {
            get
            {
                if (komutlar == null)
                {
                    // Built with the name GrupForm, matching PFormKomut's property, and this
                    // object, then read once with Oku(true). There is no setter, so the list stays
                    // for the object's life.
                    komutlar = new EntityList<PFormKomut>("GrupForm", this);
                    komutlar.Oku(true);
                }
                return komutlar;
            }
        }
    }
}

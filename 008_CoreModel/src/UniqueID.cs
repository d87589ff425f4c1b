/*
 * An entity with two columns, LastID and EntityName. Setters never assign the fields themselves;
 * they hand the value to Setting().NotifyPropertyChanged, and getters return whatever the public
 * fields hold.
 */
namespace Core.Model
{
   [ClassSetting(false, "", true)]
    public class UniqueID : Entity
    {
        public long lastID;
        public string entityName;

        /// <summary>
        /// A read column that is not nullable, with an empty message, the default name and no
        /// identity.
        /// </summary>
        [FieldSetting(true, false, "", "", false)]
        public long LastID
        {
          get { return this.lastID; }
            set
            {
                this.Setting().NotifyPropertyChanged("LastID", value, false); 
            }
        }

        [FieldSetting(true, false, "", "", false)]
        public string EntityName
        {
            get { return this.entityName; }
            set
            {
                this.Setting().NotifyPropertyChanged("EntityName", value, false); 
            }
        }
    }
}

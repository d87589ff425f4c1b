/*
 * An entity holding a description text and a reference to a PKulGrubu group. The group is kept
 * both as an object and as its ID. It is read from the database on demand, and setters pass values
 * through Setting().NotifyPropertyChanged instead of assigning fields.
 */
namespace Core.Model
{
    /// <summary>
    /// Kullanıcı açıklama grubu
    /// </summary>
    [ClassSetting(false, "", true)]
    public class UserDescription : Entity
    {
        public string description;
        public Core.Model.Permission.PKulGrubu userGrubu;
        public long userGrubu_ID;

        [FieldSetting(true, true, "", "", false)]
        public string Description
        {
            get { return this.description; }
            set
            {
                this.Setting().NotifyPropertyChanged("Description", value, false); 
            }
        }

        /// <summary>
        /// Marks an entity reference joined with a left join, loaded eagerly and not read through
        /// the join.
        /// </summary>
        [FieldSetting(true,true, "", JoinType.LeftJoin, "", false,false)]
        public Core.Model.Permission.PKulGrubu UserGrubu
        {
            get 
            {
                // A null reference is read by userGrubu_ID in the entity's current session and
                // then kept; if the read yields null, the next get reads again.
                if(userGrubu == null)
                    userGrubu = Utility.Service.ReadEntity<Core.Model.Permission.PKulGrubu>(userGrubu_ID, true, this.Setting().CurrentSession);

                return this.userGrubu; 
            
            }
            set
            {
                this.Setting().NotifyPropertyChanged("UserGrubu", value, true); 
            }
        }
    }
}

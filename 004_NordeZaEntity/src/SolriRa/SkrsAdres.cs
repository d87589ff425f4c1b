/*
 * Address entry that links to a parent address of the same type through parent_ID.
 */
using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    using static Core.Model.Utility;
    [ClassSetting(true, "", true, false)]
    public class SkrsAdres : SkrsBase
    {
        public SkrsAdres parent;
        public long parent_ID;

        #region Dynamic Fields

        [FieldSetting(true, true, "", JoinType.InnerJoin, "", false, false)]
        public SkrsAdres Parent
        {
            get
            {
                // Loads the parent by parent_ID on first read and caches it; if the read gives
                // null, each later read queries again.
                if (parent == null)
                    parent = Service.ReadEntity<SkrsAdres>(parent_ID, Setting().tanimlamaModundaOkundu, false, Setting().CurrentSession);
                return parent;
            }
            set { Setting().NotifyPropertyChanged("Parent", value, true); }
        }
        #endregion

    }
}

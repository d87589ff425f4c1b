using System.Collections;

namespace Core.Model
{
    /// <summary>
    /// What a caller hands a select or list form and gets back from it: the list to pick from
    /// (DefaultList), an optional Filtre on it, whether several rows may be picked, and the picked
    /// rows (Selections). Callers in 003, 006 and their designers see it through Core.Model.
    /// </summary>
    public class SelectParameter
    {
        IEntityList defaultList;
        IEntityList selections;
        Filtre filtre;
        bool multiSelect;
        object tag;

        public IEntityList DefaultList
        {
            get { return defaultList; }
            set { defaultList = value; }
        }

        public IEntityList Selections
        {
            get { return selections; }
            set { selections = value; }
        }

        /// <summary>The first picked row, or null when nothing was picked.</summary>
        public BaseEntity Selection
        {
            get
            {
                if (selections == null || selections.Count == 0)
                    return null;
                foreach (object o in (IEnumerable)selections)
                    return o as BaseEntity;
                return null;
            }
        }

        public Filtre Filtre
        {
            get { return filtre; }
            set { filtre = value; }
        }

        public bool MultiSelect
        {
            get { return multiSelect; }
            set { multiSelect = value; }
        }

        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }
    }
}

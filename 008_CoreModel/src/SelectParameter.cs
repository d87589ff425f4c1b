namespace Core.Model
{
    /// <summary>
    /// What a select or list form offers (DefaultList, Filtre) and what the user picked (Selections).
    /// </summary>
    public class SelectParameter
    {
        public IEntityList DefaultList { get; set; }
        public IEntityList Selections { get; set; }
        public Filtre Filtre { get; set; }
        public bool MultiSelect { get; set; }
        public object Tag { get; set; }

        /// <summary>
        /// The first pick, or null when nothing was picked.
        /// </summary>
        public object Selection
        {
            get { return Selections == null || Selections.Count == 0 ? null : Selections[0]; }
        }
    }
}

namespace Core.Model
{
    /// <summary>
    ///  Entity In Changed Olup
    ///  Olmadığı
    /// </summary>
    public enum ChangeState
    {
        /// <summary>
        /// Zero is UnChanged, so a default value means the entity is not marked as changed.
        /// </summary>
        UnChanged = 0,
        Changed
    }
}

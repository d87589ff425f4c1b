namespace NordeZa.Entity.Muhasebe
{
    /// <summary>
    /// Names of the transactions the posting code opens; a DbSession started under a name is
    /// committed only by a Commit with the same name.
    /// </summary>
    public enum TransactionName
    {
        MuhasebeFisiOlusturma
    }
}

namespace Fenromex.Helper
{
    /// <summary>
    /// Entity names for QueryBase.From: the entities live in the Fenromex.Hastane assembly.
    /// </summary>
    public static class BT
    {
        public const string HastaForm = "HastaForm";
        public const string HastaFormItem = "HastaFormItem";
        public const string Randevu = "Randevu";
    }
}

namespace NordeZa.Entity.Fenromex.Yetki
{
    using Core.Model;
    using System.Runtime.CompilerServices;

    [ClassSetting(true, "", true, false)]
    public class ParametreGenel : YtkBase
    {
    }
}

/*
 * Declares no members; every field and property comes from SkrsBase.
 */
using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    [ClassSetting(true, "", true, false)]
    public class SkrsDogumYontemi : SkrsBase
    {
        
    }
}

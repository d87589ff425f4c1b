/*
 * Adds no members; name, code, update date and flags come from SkrsBase.
 */
using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    [ClassSetting(true, "", true, false)]
    public class SkrsYatisinAciliyeti : SkrsBase
    {
    }
}

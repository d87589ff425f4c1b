/*
 * Adds no fields; stores only the SkrsBase name, code, date and flags.
 */
using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    [ClassSetting(true, "", true, false)]
    public class SkrsIlacKullanimPeriyoduBirimi : SkrsBase
    {
    }
}

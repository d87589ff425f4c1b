/*
 * Adds nothing to SkrsBase; all of its data comes from there.
 */
using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    [ClassSetting(true, "", true, false)]
    public class SkrsAdresTipi : SkrsBase
    {
    }
}

/*
 * Empty SkrsBase subclass; name, code, date and flags are all inherited.
 */
using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    [ClassSetting(true, "", true, false)]
    public class SkrsAsi : SkrsBase
    {
    }
}

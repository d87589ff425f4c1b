/*
 * Empty SkrsBase subclass; every property it exposes is inherited.
 */
using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    [ClassSetting(true, "", true, false)]
    public class SkrsOlumNedeniTuru : SkrsBase
    {
    }
}

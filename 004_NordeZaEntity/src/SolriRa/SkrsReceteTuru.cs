/*
 * SkrsBase subclass with no members of its own.
 */
using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    [ClassSetting(true, "", true, false)]
    public class SkrsReceteTuru : SkrsBase
    {
    }
}

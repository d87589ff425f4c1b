/*
 * Inherits everything from SkrsBase; the first argument to its ClassSetting is false.
 */
using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    [ClassSetting(false, "", true, false)]
    public class SkrsCinsiyet : SkrsBase
    {
    }
}

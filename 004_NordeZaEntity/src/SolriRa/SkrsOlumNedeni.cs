/*
 * Inherits Adi, Kodu, GuncellemeTarihi, Aktif and IslemeDevam unchanged from SkrsBase.
 */
using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    [ClassSetting(true, "", true, false)]
    public class SkrsOlumNedeni : SkrsBase
    {
        
    }
}

/*
 * Declares nothing; inherits all five SkrsBase fields and their properties.
 */
using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    [ClassSetting(true, "", true, false)]
    public class SkrsUyruk : SkrsBase
    {
        
    }
}

/*
 * Declares no members of its own beyond what SkrsBase provides.
 */
using Core.Model;

namespace NordeZa.Entity.SolriRa
{
    [ClassSetting(true, "", true, false)]
    public class SkrsOdemeSekli : SkrsBase
    {
       
    }
}

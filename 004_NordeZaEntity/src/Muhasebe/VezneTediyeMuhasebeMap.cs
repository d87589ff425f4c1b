/*
 * Adds no members; inherits all fields and validation from VezneMuhasebeMapBase.
 */
using Core.Model;

namespace NordeZa.Entity.Muhasebe
{
    [ClassSetting(false, "", false)]
    public class VezneTediyeMuhasebeMap : VezneMuhasebeMapBase
    {

    }
}

/*Bu Class tablo Deşiştiğinde Otomatik Oluşturulur.*/
namespace Core.Model.DataTypeClass
{
    /// <summary>
    /// Data Basıdaki Her Bir Tablo için < code> ClassTable oluşturuluyor.Bu Class Larnın Collectiondır.</code>
    /// </summary>
    public class ClassTableCollection : EntityList<ClassTable>
    {
        /// <summary>
        /// Dummy
        /// </summary>
        public ClassTableCollection()
        {

        }
    }
}

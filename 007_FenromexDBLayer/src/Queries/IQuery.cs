namespace Fenromex.DBLayer.Queries
{
    public interface IQuery : IQueryBase
    {
        /// <summary>
        /// alias defaults to null, and extraJoinCond adds a condition to the ON part.
        /// </summary>
        IQuery LeftJoin(string path, string alias = null, string extraJoinCond=null);

        IQuery InnerJoin(string path, string alias = null, string extraJoinCond=null);

        IQuery RightJoin(string path, string alias = null, string extraJoinCond=null);

        /// <summary>
        /// Join eder. Left,Right vs belirtmediğimiz exceptionlardan kurtulmak için relation'da ne yazıyorsa onu kullanıyor
        /// default olarak. yani eğer çoktan aza ilişkide left yazıyorsa onu left yapıyor 
        /// Ve aliaslarını path'teki son değer olarak belirliyor .
        /// FullPath olarak alıyor. Path'i hiyerarşik olarak girme gerek var mı?
        /// </summary>
        /// <param name="relationPaths">İlişkilendirilmek istenen ilişkinin adı - Ör(Child, Customer) .Line için "Line.Customer" tanımlamak gerekiyor.
        /// Customer.Line şeklinde yaparsanız Customer.Line nesnesi bulamaz.
        /// </param>
        /// <returns></returns>
        IQuery Join(params string[] relationPaths);

        /// <summary>
        /// parameters supply values for the clause instead of joining them into the text.
        /// </summary>
        IQuery WhereAdd(string whereClause, params object[] parameters);

        /// <summary>
        /// The clause is added as it stands to the ORDER BY part.
        /// </summary>
        IQuery OrderBy(string orderByClause);

        /// <summary>
        /// Limits which columns are read; with no call the mapped columns are used.
        /// </summary>
        IQuery Select(params string[] selects);

        /// <summary>
        /// Yapılan seçimin ve join tiplerinizin ekranda nasıl yansıdığını gösterebilir.
        /// Test için kullanabilirsiniz
        /// </summary>
        /// <returns></returns>
        string ShowSQL();

        /// <summary>
        /// Mevcut join koşullarıyla beraber kaç tane karşılık gelen veri olduğunu geri döner.
        /// Örneğin header içerisindeki exception'lara bakmak gibi.
        /// </summary>
        /// <param name="selects"></param>
        /// <returns></returns>
        int Count(params string[] selects);

        /// <summary>
        /// Mevcut join koşullarıyla beraber karşılık gelen verinin olup olmadığını sorgulayan metot.
        /// </summary>
        /// <param name="selects"></param>
        /// <returns></returns>
        bool Exists(params string[] selects);
    }

    
}

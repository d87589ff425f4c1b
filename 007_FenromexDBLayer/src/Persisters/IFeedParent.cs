using System;
using System.Collections.Generic;
using Fenromex.DBLayer.SQL;

namespace Fenromex.DBLayer.Persisters
{
    /// <summary>
    /// Üst nesneye ihtiyaç duyulan persister'lar tarafından implement edilmesi
    /// gereken interface
    /// </summary>
    internal interface IFeedParent
    {
        /// <summary>
        /// İlişkili Nesnelerin Kaydedildiği Metod
        /// Nesneleri, hangi ExecSQL sorgusu ile kaydedilmelerine dair persistersiyle birlikte basarak gönderir. persisterlara da kendi childlarının
        /// kaydedilmesine dair işleri yaptırır.
        /// </summary>
        /// <param name="obj"></param>
        IEnumerable<Tuple<object,ExecSQL,IPersister>> SaveRelations(object obj);

        /// <summary>
        /// İlişkili nesne kaydedildikten sonra id değeri atamak için kullanılan metot
        /// </summary>
        /// <param name="obj"></param>
        void SetRelationValues(object obj,IPersister persister);

        /// <summary>
        /// HasOne ve HasMany ilişkilerindeki ExecSQL'i hasmap'eki join alanlarına göre oluşturur
        /// bu yokken id alanı üretilmesi için execSQL pass eden kısım iyi çalışmayacak
        /// </summary>
        /// <param name="mainObject"></param>
        /// <param name="execSQL"></param>
        void PrepareExecSQL(object mainObject, ExecSQL execSQL);
    }
}

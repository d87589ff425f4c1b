using System;
using System.Collections.Generic;
using Fenromex.DBLayer.SQL;

namespace Fenromex.DBLayer.Persisters
{
    public interface IPersister
    {
        /// <summary>
        /// Each tuple pairs an object with its statement and persister, so children are saved in
        /// the returned order.
        /// </summary>
        IEnumerable<Tuple<object,ExecSQL,IPersister>> PrepareSave(object obj);

        /// <summary>
        /// Alt nesneleri de içine alacak şekilde
        /// ilgili nesneyi insert etmek üzere tanımlanan ExecSQL içerisindeki property'leri değiştirir
        /// Ayrıca alt nesnelerin tanımlanmış olan ExecSQL'lerini de değiştirebilir,
        /// </summary>
        IEnumerable<Tuple<object, ExecSQL,IPersister>> PrepareInsert(object obj);

        /// <summary>
        /// Alt nesneleri de içine alacak şekilde
        /// ilgili nesneyi update etmek üzere tanımlanan ExecSQL içerisindeki property'leri değiştirir
        /// Ayrıca alt nesnelerin tanımlanmış olan ExecSQL'lerini de değiştirebilir,
        /// </summary>
        IEnumerable<Tuple<object, ExecSQL,IPersister>> PrepareUpdate(object obj);

        /// <summary>
        /// Alt nesneleri de içine alacak şekilde
        /// ilgili nesneyi delete etmek üzere tanımlanan ExecSQL içerisindeki property'leri değiştirir
        /// Ayrıca alt nesnelerin tanımlanmış olan ExecSQL'lerini de değiştirebilir,
        /// </summary>
        Delete PrepareDelete(object obj);
        /// <summary>
        /// ID alanını set etme vb şeyler yapabilir. Persiter'ın içinde tablonun kendisine ait bilgiler olduğu için böyle bir metoda ihtiyaç duyulmakta
        /// </summary>
        void AfterInsert(object obj, int id);


        /// <summary>
        /// Keys are column names, used to build the WHERE part for update and delete.
        /// </summary>
        Dictionary<string, object> GetKeyColumnsAndValues(object obj);

        /// <summary>
        /// Relation persister'lar ve component persister'ların yukardan girilecek relation değerlerini set etmek için kullanılacak metot
        /// </summary>
        /// <param name="mainObject"></param>
        /// <param name="relationColumns"></param>
        /// <param name="relationValues"></param>
        void SetRelationValues(object mainObject, string[] relationColumns, object[] relationValues);


    }
}

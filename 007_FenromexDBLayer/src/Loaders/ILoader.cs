using System;
using System.Collections.Generic;
using System.Data.Common;
using Fenromex.DBLayer.SQL;

namespace Fenromex.DBLayer.Loaders
{
    public interface ILoader
    {
        /// <summary>
        /// Bir üstteki yükleyiciyi belirler
        /// </summary>
        void SetParentLoader(ILoader parentLoader);
        
        /// <summary>
        /// Tablo aliasını set eder
        /// </summary>
        void SetTableAlias(string alias);

        /// <summary>
        /// Relation alias'ı belirler
        /// </summary>
        /// <param name="alias"></param>
        void SetRelationAlias(string alias);

        /// <summary>
        /// Prefix and suffix change the column names read from the result, so the same table can
        /// appear twice.
        /// </summary>
        void SetColumnPrefix(string prefix);
        void SetColumnSuffix(string suffix);

        /// <summary>
        /// Names of the relations this loader can follow into a join.
        /// </summary>
        List<string> Relations();

        /// <summary>
        /// Must be called before OnPart, or the relation is not set up and OnPart returns nothing.
        /// </summary>
        IRelationLoader GetRelationLoader(string relationName);

        /// <summary>
        /// Seçim ifadesini hazırlar
        /// </summary>
        void PrepareSelect(Select selectSQL, bool includeColumns = true);

        /// <summary>
        /// OnPart için yapılması gereken tekrarlı işlerin yapıldığı metot
        /// </summary>
        void ForeachOnPart(Action<string> onPartBuilder);

        /// <summary>
        /// Join edilirken kullanılacak on ifadesini geri döner.
        /// Önce relation'sonra bunu çağırmak lazım yoksa daha get relation tanımlanmamışsa birşey dönmez.
        /// </summary>
        string OnPart(string relationColumn);
        
        /// <summary>
        /// parentEntity links the row to the object it belongs to when a relation is loaded.
        /// </summary>
        object InstantiateRow(DbDataReader reader, object parentEntity = null);

        /// <summary>
        /// Zaten okunmuş objeleri bellekten okumak amacıyla kullanılacak iç hafıza nesnesi
        /// </summary>
        void SetObjectStorage(ObjectStorage st);
    }
}

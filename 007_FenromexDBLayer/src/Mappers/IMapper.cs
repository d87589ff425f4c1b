/*
 * Internal per-type factory contract: it creates the entity loader, persister and class validator
 * for one mapped type.
 */
using Fenromex.DBLayer.Loaders;
using Fenromex.DBLayer.Persisters;
using Fenromex.DBLayer.Validators;

namespace Fenromex.DBLayer.Mappers
{
    internal interface IMapper
    {
        ///<summary>
        /// Loader nesnesini yaratır
        ///</summary>
        IEntityLoader CreateLoader();

        /// <summary>
        /// Component loader and persister are created per property name, not per type.
        /// </summary>
        IComponentLoader CreateComponentLoader(string propertyName);

        IPersister CreatePersister();

        IRelationPersister CreateComponentPersister(string propertyName);

        ///<summary>
        /// Validator nesnesini yaratır
        ///</summary>
        IClassValidator CreateValidator();
    }
}

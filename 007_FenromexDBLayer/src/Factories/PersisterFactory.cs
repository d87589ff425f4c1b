/*
 * Gets a persister for an entity type by fetching that type's mapper from MapperFactory's cache
 * and asking the mapper to create the persister.
 */
using System;
using System.Collections.Generic;
using Fenromex.DBLayer.Persisters;
using Fenromex.DBLayer.Mappers;

namespace Fenromex.DBLayer.Factories {
	internal class PersisterFactory {

		private static Dictionary<string, IPersister> _persisters = new Dictionary<string, IPersister>();

		public static IPersister GetPersisterFor(Type type) 
        {
            IMapper mapper = MapperFactory.GetMapperFor(type);
            return mapper.CreatePersister();
        }
    }
}

/*
 * Creates an entity loader for a type by asking MapperFactory for that type's mapper, which builds
 * a new loader on each call.
 */
using System;
using System.Collections.Generic;
using Fenromex.DBLayer.Loaders;
using Fenromex.DBLayer.Mappers;

namespace Fenromex.DBLayer.Factories
{
    class LoaderFactory
    {
        public static IEntityLoader GetLoaderFor(Type type)
        {
            IMapper mapper = MapperFactory.GetMapperFor(type);
            return mapper.CreateLoader();
        }
        private static Dictionary<string, IEntityLoader> _loaders =
            new Dictionary<string, IEntityLoader>();
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Fenromex.DBLayer.Mappers;
using Fenromex.DBLayer.Exceptions;
using Fenromex.DBLayer.Attributes;

namespace Fenromex.DBLayer.Factories {
	internal class MapperFactory {

		private static Dictionary<string, IMapper> _mappers = new Dictionary<string, IMapper>();
		
		/// <summary>
		/// Mappers are cached per full type name, and building and adding happen under the lock, so
		/// each type is mapped once.
		/// </summary>
		public static IMapper GetMapperFor(Type type) 
        {
            string typeName = type.FullName;
            lock(_mappers)
            {
                if(!_mappers.ContainsKey(typeName)) 
                {
                    var mapper = _GetMapperFromAttributeMapping(type);
                    _mappers.Add(typeName, mapper); 
                }
            }   

            // Read under the lock as well; entries are only added, never removed.
            lock(_mappers)
            {
                return _mappers[typeName];
            }
        }

        private static IMapper _GetMapperFromCodeMapping(Type type) 
        {
            try
            {
                // The mapper is looked up by the convention "<TypeName>Mapper" in a fixed
                // namespace of the type's own assembly; any failure yields null.
                Type mapperType = type.Assembly.GetType("Fenromex.DBLayer.Tests." + type.Name + "Mapper");
                var o = Activator.CreateInstance(mapperType);    // the CodeMapping mapper classes need to inherit from ClassMapper, which implements IMapper
                return o as IMapper;
            }
            catch 
            {
                return null;
            }
        }

        private static IMapper _GetMapperFromAttributeMapping(Type type) 
        {
            // no exception catch here, because it can make worse the Exception handling in the client ()
            IMapper mapper = new AttributeMapping().ProcessAndGetMapper(type);
            return mapper;
        }
    }
}

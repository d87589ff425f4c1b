/*
 * Returns a validator for a type by asking MapperFactory for that type's mapper and calling its
 * CreateValidator. Each call gets whatever that mapper creates.
 */
using System;
using System.Collections.Generic;
using Fenromex.DBLayer.Mappers;
using Fenromex.DBLayer.Validators;

namespace Fenromex.DBLayer.Factories
{
    class ValidatorFactory
    {
        private static Dictionary<string,IClassValidator> _validators = new Dictionary<string,IClassValidator>();
        public static IClassValidator GetValidatorFor(Type type)
        {
            IMapper mapper = MapperFactory.GetMapperFor(type);
            return mapper.CreateValidator();
        }
    }
}

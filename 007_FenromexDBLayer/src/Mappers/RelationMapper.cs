/*
 * Holds one relation's property name, target class and attribute settings, and turns them into the
 * matching loader or persister. The attribute's checks are tried in a fixed order: has-one,
 * has-many, belongs-to-one, many-to-many, component. The first one that matches decides the kind.
 * Components are built by the target class's own mapper rather than by a relation class.
 */
using Fenromex.DBLayer.Attributes;
using Fenromex.DBLayer.Exceptions;
using Fenromex.DBLayer.Factories;
using Fenromex.DBLayer.Loaders;
using Fenromex.DBLayer.Persisters;
using Relation = Fenromex.DBLayer.Attributes.Relation;

namespace Fenromex.DBLayer.Mappers
{
    public class RelationMapper
    {
        private string _relationName;
        private System.Type _relationClass;

        private Relation _attributeConfig;

        public RelationMapper(string relationName, System.Type relationClass, Relation attributeConfig)
        {
            _relationName = relationName;
            _relationClass = relationClass;

            _attributeConfig = attributeConfig;
        }

        public IRelationLoader CreateRelationLoader()
        {
            // If an attribute answers true to several checks, the earliest branch decides which
            // loader is built.
            if (_attributeConfig.IsHasOne())
                return new HasOneLoader(_relationName, _relationClass, _attributeConfig);
            else if (_attributeConfig.IsHasMany())
                return new HasManyLoader(_relationName, _relationClass, _attributeConfig);
            else if (_attributeConfig.IsBelongsToOne())
                return new BelongsToOneLoader(_relationName, _relationClass, _attributeConfig);
            else if (_attributeConfig.IsManyToMany())
                return new ManyToManyLoader(_relationName, _relationClass, _attributeConfig);
            else if (_attributeConfig.IsComponent())
                return _CreateComponentLoader();

            // Reached when no kind matches, so the caller gets no loader.
            return null;
        }

        /// <summary>
        /// The component class's mapper knows that class's columns; it receives the property name
        /// that the loader will set on the owner.
        /// </summary>
        private IComponentLoader _CreateComponentLoader()
        {
            IMapper mapper = MapperFactory.GetMapperFor(_relationClass);
            return mapper.CreateComponentLoader(_relationName);
        }

        /// <summary>
        /// Follows the same order as the loader factory. For many-to-many it throws
        /// MappingException instead of returning a persister, and it returns null when no kind
        /// matches.
        /// </summary>
        public IRelationPersister CreateRelationPersister()
        {
            if (_attributeConfig.IsHasOne())
                return new HasOnePersister(_relationName, _relationClass, _attributeConfig);
            else if (_attributeConfig.IsHasMany())
                return new HasManyPersister(_relationName, _relationClass, _attributeConfig);
            else if (_attributeConfig.IsBelongsToOne())
                return new BelongsToOnePersister(_relationName, _relationClass, _attributeConfig);
            else if (_attributeConfig.IsManyToMany())
                throw new MappingException("Bu relation türü yazım aşamasında");
            else if (_attributeConfig.IsComponent())
                return _CreateComponentPersister();

            return null;
        }

        /// <summary>
        /// As with loaders, the component class's mapper builds the persister for the named
        /// property.
        /// </summary>
        private IRelationPersister _CreateComponentPersister()
        {
            IMapper mapper = MapperFactory.GetMapperFor(_relationClass);
            return mapper.CreateComponentPersister(_relationName);
        }
    }
}

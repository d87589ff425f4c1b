/*
 * Internal relation loader whose optional join kind and extra join condition can be set.
 */
using Fenromex.DBLayer.Attributes;

namespace Fenromex.DBLayer.Loaders
{
    internal interface IJoinLoader : IRelationLoader
    {
        void SetJoinType(JoinType? joinType);

        void SetExtraJoinCondition(string extraJoinCond);
    }
}

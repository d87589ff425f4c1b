/*
 * Declares an empty internal class, DataCommand, with no members.
 */
using Core.Model;

namespace Core.Model.Db
{
    internal class DataCommand
    {
    }
}

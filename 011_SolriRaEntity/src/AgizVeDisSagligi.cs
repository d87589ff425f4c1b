/*
 * Declares an empty entity class with no members or behavior.
 */
namespace SolriRa.Entity
{
    public class AgizVeDisSagligi
    {
    }
}

/*
 * Declares an empty factory class that has no members or behavior.
 */
namespace AldaVio.GlobalDataAccess
{
    public class DALCollectionGroupFactory
    {
    }
}

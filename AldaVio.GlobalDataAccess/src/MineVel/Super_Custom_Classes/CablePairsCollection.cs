/*
 * An empty internal class with no members, fields or behavior.
 */
namespace MineVel.Super_Custom_Classes
{
    class CablePairsCollection
    {
    }
}

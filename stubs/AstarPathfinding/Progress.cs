// Stands in for A* Pathfinding: how far a graph scan has come (the game's files only name the type).
namespace Pathfinding
{
    public struct Progress
    {
    }
}

// Stands in for A* Pathfinding: a path request and its result (the game's files only name the type).
namespace Pathfinding
{
    public class Path
    {
    }
}

// Stands in for A* Pathfinding: a navigation graph (the game's files only name the type).
namespace Pathfinding
{
    public class NavGraph
    {
    }
}

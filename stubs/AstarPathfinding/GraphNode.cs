// Stands in for A* Pathfinding: a node of a navigation graph (the game's files only name the type).
namespace Pathfinding
{
    public class GraphNode
    {
    }
}

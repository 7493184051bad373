// Stands in for A* Pathfinding: a request to update the graphs in an area (the game's files only name the type).
namespace Pathfinding
{
    public class GraphUpdateObject
    {
    }
}

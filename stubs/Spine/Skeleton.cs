// Stands in for the Spine runtime: a skeleton instance (the game's files only name the type).
namespace Spine
{
    public class Skeleton
    {
    }
}

// Stands in for the Spine runtime: one page (texture) of a texture atlas (the game's files only name the type).
namespace Spine
{
    public class AtlasPage
    {
    }
}

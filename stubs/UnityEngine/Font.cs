// Part of the stand-in of the Unity engine: a dynamic font asset, known by its name; no glyphs are rendered.
namespace UnityEngine
{
    public sealed class Font : Object
    {
    }
}

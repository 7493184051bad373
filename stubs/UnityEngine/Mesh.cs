// Part of the stand-in of the Unity engine: a mesh asset (holds nothing; nothing is drawn).
namespace UnityEngine
{
    public sealed class Mesh : Object
    {
    }
}

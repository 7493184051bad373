// Part of the stand-in of the Unity engine: a mesh asset (keeps its blend shape count; nothing is drawn).
namespace UnityEngine
{
    public sealed class Mesh : Object
    {
        public int blendShapeCount { get; set; }
    }
}

// Part of the stand-in of the Unity engine: the built-in shapes GameObject.CreatePrimitive makes (the one the files name).
namespace UnityEngine
{
    public enum PrimitiveType
    {
        Sphere = 0,
    }
}

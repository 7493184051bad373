// Part of the stand-in of the Unity engine: the keys the files name.
namespace UnityEngine
{
    public enum KeyCode
    {
        Escape = 27,
    }
}

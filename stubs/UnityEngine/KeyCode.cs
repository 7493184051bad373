// Part of the stand-in of the Unity engine: the keys (only those the files name).
namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        Escape = 27,
    }
}

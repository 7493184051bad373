// Part of the stand-in of the Unity engine: the screen orientations (kept, nothing turns).
namespace UnityEngine
{
    public enum ScreenOrientation
    {
        AutoRotation = 5,
    }
}

// Part of the stand-in of the Unity engine: a 2D texture asset (no pixels are kept).
namespace UnityEngine
{
    public class Texture2D : Texture
    {
    }
}

// Part of the stand-in of the Unity engine: one finger's touch on the screen (there is no touch screen: none is made).
namespace UnityEngine
{
    public struct Touch
    {
    }
}

// Part of the stand-in of the Unity engine: input. There is no keyboard, so no key is ever down.
namespace UnityEngine
{
    public static class Input
    {
        public static bool GetKeyDown(KeyCode key)
        {
            return false;
        }
    }
}

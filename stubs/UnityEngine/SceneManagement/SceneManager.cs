// Part of the stand-in of the Unity engine: scene management; the stand-in keeps every object in one scene that is never
// unloaded, so there is nothing to manage (the game's files only import the namespace).
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
    }
}

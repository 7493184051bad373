// Part of the stand-in of the Unity engine: the legacy network API, as far as the game reads it (this machine's player).
namespace UnityEngine
{
    public static class Network
    {
        public static NetworkPlayer player { get { return new NetworkPlayer(); } }
    }
}

// Part of the stand-in of the Unity engine: the device's gyroscope. There is none: it keeps whether it is enabled and
// reports no turn.
namespace UnityEngine
{
    public class Gyroscope
    {
        public bool enabled { get; set; }
        public Quaternion attitude { get { return Quaternion.identity; } }
    }
}

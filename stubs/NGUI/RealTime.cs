// Stands in for NGUI: RealTime, time that ignores Time.timeScale.
using UnityEngine;

public class RealTime : MonoBehaviour
{
    public static float time { get { return Time.realtimeSinceStartup; } }
    public static float deltaTime { get { return Time.unscaledDeltaTime; } }
}

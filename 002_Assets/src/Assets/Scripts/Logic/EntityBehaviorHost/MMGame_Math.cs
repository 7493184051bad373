using UnityEngine;

/// <summary>
/// Vector helpers of the camera host: the full dot product and the one on the ground (x/z) plane.
/// </summary>
public static class MMGame_Math
{
    public static float Dot3(Vector3 a, Vector3 b)
    {
        return a.x * b.x + a.y * b.y + a.z * b.z;
    }

    public static float DotXZ(Vector3 a, Vector3 b)
    {
        return a.x * b.x + a.z * b.z;
    }
}

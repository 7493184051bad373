/*
 * Rotation fallback kinds, numbered 0 to 2 in declared order.
 */
using System.Collections.Concurrent;
using System.Net.Sockets;

public enum RotationFallbackType
{
    RotationQuaternion,
    OrientationAndAcceleration,
    MagneticField
}

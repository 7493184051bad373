// Part of the stand-in of the Unity engine: callback delegates of UnityEngine.Events.
namespace UnityEngine.Events
{
    public delegate void UnityAction<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);
}

// Part of the stand-in of the Unity engine: a colour gradient (a serialized value; nothing here evaluates it).
using System;

namespace UnityEngine
{
    [Serializable]
    public class Gradient
    {
    }
}

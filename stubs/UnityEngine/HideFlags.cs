// Part of the stand-in of the Unity engine: editor visibility flags (kept, without effect).
using System;

namespace UnityEngine
{
    [Flags]
    public enum HideFlags
    {
        HideInHierarchy = 1,
        DontSaveInEditor = 4,
        NotEditable = 8,
    }
}

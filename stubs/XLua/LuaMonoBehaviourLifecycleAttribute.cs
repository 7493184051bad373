// Stand-in of xLua's core: marks a MonoBehaviour whose life-cycle calls Lua hooks (nothing reads it at run time).
using System;

namespace XLua
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class LuaMonoBehaviourLifecycleAttribute : Attribute
    {
    }
}

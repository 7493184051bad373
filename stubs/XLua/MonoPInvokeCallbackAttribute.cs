// Stand-in of xLua's core: marks a C# function that native Lua calls back (for AOT builds; nothing reads it here).
using System;

namespace XLua
{
    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }
}

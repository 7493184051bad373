// Stand-in of the pandora SDK's Lua runtime: marks a C# function that native Lua calls back (for AOT builds; nothing
// reads it here).
using System;

namespace com.tencent.pandora
{
    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }
}

// Stand-in of the pandora SDK's Lua runtime: marks a class whose GetBindList() gives the reg functions of its Lua
// bindings, with the place of its list among the others' (nothing reads it here: a state's owner runs the lists).
using System;

namespace com.tencent.pandora
{
    [AttributeUsage(AttributeTargets.Class)]
    public class LuaBinderAttribute : Attribute
    {
        public LuaBinderAttribute(int order)
        {
        }
    }
}

// Stand-in of xLua's core: marks a class for the generator of Lua bindings (nothing reads it at run time).
using System;

namespace XLua
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class CustomLuaClassAttribute : Attribute
    {
    }
}

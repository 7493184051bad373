// Stand-in of xLua's core: marks code for xLua's generator (nothing reads it at run time).
using System;

namespace XLua
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class DoNotGenAttribute : Attribute
    {
    }
}

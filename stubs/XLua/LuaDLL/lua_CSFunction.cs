// Stand-in of xLua's core (over KeraLua's Lua 5.4): a C# function that Lua calls; it returns the count of results it pushed.
using System;
using System.Runtime.InteropServices;

namespace XLua.LuaDLL
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int lua_CSFunction(IntPtr L);
}

// Stand-in of xLua's core: the Lua C API of the real Lua 5.4 in KeraLua's native liblua54, under the names that xLua's
// generated code calls. Lua errors never unwind through C# frames here: luaL_error only records the message, and the
// function that Lua called (see xlua_pushcsfunction) hands it back to a Lua-side wrapper, which raises it in Lua.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace XLua.LuaDLL
{
    public class Lua
    {
        /// <summary>
        /// This binds to plain Lua 5.4 ("lua54") instead of xLua's own native library. So xLua's
        /// native helpers, such as the xlua_ functions, are written in C# in this class.
        /// </summary>
        private const string LUADLL = "lua54";

        public const int LUA_REGISTRYINDEX = -1001000;
        public const int LUA_RIDX_MAINTHREAD = 1;
        public const int LUA_RIDX_GLOBALS = 2;
        public const int LUA_MULTRET = -1;

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr luaL_newstate();

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void luaL_openlibs(IntPtr L);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_close(IntPtr L);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_gettop(IntPtr L);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_settop(IntPtr L, int newTop);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_absindex(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushvalue(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rotate(IntPtr L, int idx, int n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern LuaTypes lua_type(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_isinteger(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern double lua_tonumberx(IntPtr L, int idx, IntPtr isnum);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern long lua_tointegerx(IntPtr L, int idx, IntPtr isnum);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_toboolean")]
        private static extern int lua_toboolean_native(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_tolstring(IntPtr L, int idx, out UIntPtr len);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_touserdata(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_tothread(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_topointer(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern UIntPtr lua_rawlen(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushnil(IntPtr L);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushnumber(IntPtr L, double n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushinteger(IntPtr L, long n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_pushlstring(IntPtr L, byte[] s, UIntPtr len);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushboolean")]
        private static extern void lua_pushboolean_native(IntPtr L, int b);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushlightuserdata(IntPtr L, IntPtr p);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_pushcclosure(IntPtr L, IntPtr fn, int n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_createtable(IntPtr L, int narr, int nrec);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr lua_newuserdatauv(IntPtr L, UIntPtr size, int nuvalue);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern LuaTypes lua_rawget(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rawset(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern LuaTypes lua_rawgeti(IntPtr L, int idx, long n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void lua_rawseti(IntPtr L, int idx, long n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_setmetatable(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_next(IntPtr L, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int lua_pcallk(IntPtr L, int nargs, int nresults, int errfunc, IntPtr ctx, IntPtr k);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int luaL_ref(IntPtr L, int t);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern void luaL_unref(IntPtr L, int t, int r);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int luaL_loadbufferx(IntPtr L, byte[] buff, UIntPtr size, string name, string mode);

        public static int lua_pcall(IntPtr L, int nArgs, int nResults, int errfunc)
        {
            return lua_pcallk(L, nArgs, nResults, errfunc, IntPtr.Zero, IntPtr.Zero);
        }

        public static bool lua_toboolean(IntPtr L, int idx) { return lua_toboolean_native(L, idx) != 0; }

        public static void lua_pushboolean(IntPtr L, bool b) { lua_pushboolean_native(L, b ? 1 : 0); }

        /// <summary>
        /// This also counts LUA_TNONE, an index above the top, as nil, where xLua's lua_isnil
        /// matches LUA_TNIL only.
        /// </summary>
        public static bool lua_isnil(IntPtr L, int idx) { return lua_type(L, idx) <= LuaTypes.LUA_TNIL; }

        public static double lua_tonumber(IntPtr L, int idx) { return lua_tonumberx(L, idx, IntPtr.Zero); }

        public static long lua_toint64(IntPtr L, int idx)
        {
            return lua_isinteger(L, idx) != 0 ? lua_tointegerx(L, idx, IntPtr.Zero) : (long)lua_tonumberx(L, idx, IntPtr.Zero);
        }

        public static ulong lua_touint64(IntPtr L, int idx) { return unchecked((ulong)lua_toint64(L, idx)); }

        public static int xlua_tointeger(IntPtr L, int idx) { return unchecked((int)lua_toint64(L, idx)); }

        public static uint xlua_touint(IntPtr L, int idx) { return unchecked((uint)lua_toint64(L, idx)); }

        public static void xlua_pushinteger(IntPtr L, int n) { lua_pushinteger(L, n); }

        public static void xlua_pushuint(IntPtr L, uint n) { lua_pushinteger(L, n); }

        public static void lua_pushint64(IntPtr L, long n) { lua_pushinteger(L, n); }

        public static void lua_pushuint64(IntPtr L, ulong n) { lua_pushinteger(L, unchecked((long)n)); }

        /// <summary>Strings, and numbers converted as Lua converts them; null for anything else.</summary>
        public static string lua_tostring(IntPtr L, int idx)
        {
            byte[] bytes = lua_tobytes(L, idx);
            return bytes == null ? null : Encoding.UTF8.GetString(bytes);
        }

        public static byte[] lua_tobytes(IntPtr L, int idx)
        {
            LuaTypes t = lua_type(L, idx);
            if (t != LuaTypes.LUA_TSTRING && t != LuaTypes.LUA_TNUMBER)
            {
                return null;
            }
            UIntPtr len;
            IntPtr p = lua_tolstring(L, idx, out len);
            byte[] bytes = new byte[(int)len];
            Marshal.Copy(p, bytes, 0, bytes.Length);
            return bytes;
        }

        public static void lua_pushstring(IntPtr L, string s)
        {
            if (s == null)
            {
                lua_pushnil(L);
                return;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(s);
            lua_pushlstring(L, bytes, (UIntPtr)bytes.Length);
        }

        public static void lua_pushstring(IntPtr L, byte[] bytes)
        {
            if (bytes == null)
            {
                lua_pushnil(L);
                return;
            }
            lua_pushlstring(L, bytes, (UIntPtr)bytes.Length);
        }

        public static void lua_getref(IntPtr L, int reference)
        {
            lua_rawgeti(L, LUA_REGISTRYINDEX, reference);
        }

        /// <summary>Pushes the error handler kept under reference and returns its stack index.</summary>
        public static int load_error_func(IntPtr L, int reference)
        {
            lua_rawgeti(L, LUA_REGISTRYINDEX, reference);
            return lua_gettop(L);
        }

        [ThreadStatic]
        private static string s_pendingError;

        /// <summary>
        /// Records the error for the C# function that is running; it is raised in Lua once that function has returned
        /// (raising here would unwind through the caller's catch block).
        /// </summary>
        public static int luaL_error(IntPtr L, string message)
        {
            s_pendingError = message ?? "error";
            return 0;
        }

        private static readonly List<lua_CSFunction> s_functions = new List<lua_CSFunction>();
        private static readonly Dictionary<lua_CSFunction, int> s_functionIds = new Dictionary<lua_CSFunction, int>();
        private static readonly lua_CSFunction s_dispatcher = Dispatch;
        private static readonly IntPtr s_dispatcherPtr = Marshal.GetFunctionPointerForDelegate(s_dispatcher);

        /// <summary>Marks the results of a C# function that failed: the marker, then the message.</summary>
        public static IntPtr ErrorMarker { get { return s_dispatcherPtr; } }

        /// <summary>
        /// Pushes func as a Lua C function. On its own it reports a failure by returning ErrorMarker and the message;
        /// LuaEnv wraps it into a Lua function that raises that message (see ObjectTranslator.PushCSFunction).
        /// </summary>
        public static void xlua_pushcsfunction(IntPtr L, lua_CSFunction func)
        {
            int id;
            lock (s_functions)
            {
                if (!s_functionIds.TryGetValue(func, out id))
                {
                    id = s_functions.Count;
                    s_functions.Add(func);
                    s_functionIds.Add(func, id);
                }
            }
            lua_pushinteger(L, id);
            lua_pushcclosure(L, s_dispatcherPtr, 1);
        }

        private static int Dispatch(IntPtr L)
        {
            lua_CSFunction func;
            lock (s_functions)
            {
                func = s_functions[(int)lua_tointegerx(L, LUA_REGISTRYINDEX - 1, IntPtr.Zero)];
            }
            int results = 0;
            string error = null;
            s_pendingError = null;
            try
            {
                results = func(L);
            }
            catch (Exception e)
            {
                error = "c# exception:" + e;
            }
            error = error ?? s_pendingError;
            s_pendingError = null;
            if (error == null)
            {
                return results;
            }
            lua_pushlightuserdata(L, s_dispatcherPtr);
            lua_pushstring(L, error);
            return 2;
        }
    }
}

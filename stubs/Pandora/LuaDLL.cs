// Stand-in of the pandora SDK's Lua runtime: the Lua C API of the real Lua 5.4 in KeraLua's native liblua54, each
// pua_* (puaL_*) under the name of the lua_* (luaL_*) call of the same meaning. Strings go over as UTF-8.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace com.tencent.pandora
{
    public class LuaDLL
    {
        private const string LUADLL = "lua54";

        public const int LUA_REGISTRYINDEX = -1001000;
        public const int LUA_RIDX_MAINTHREAD = 1;
        public const int LUA_MULTRET = -1;

        public const int LUA_TNONE = -1;
        public const int LUA_TNIL = 0;
        public const int LUA_TBOOLEAN = 1;
        public const int LUA_TLIGHTUSERDATA = 2;
        public const int LUA_TNUMBER = 3;
        public const int LUA_TSTRING = 4;
        public const int LUA_TTABLE = 5;
        public const int LUA_TFUNCTION = 6;
        public const int LUA_TUSERDATA = 7;

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "luaL_newstate")]
        public static extern IntPtr puaL_newstate();

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "luaL_openlibs")]
        public static extern void puaL_openlibs(IntPtr l);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_close")]
        public static extern void pua_close(IntPtr l);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_gettop")]
        public static extern int pua_gettop(IntPtr l);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_settop")]
        public static extern void pua_settop(IntPtr l, int newTop);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_rotate")]
        public static extern void pua_rotate(IntPtr l, int idx, int n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushvalue")]
        public static extern void pua_pushvalue(IntPtr l, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_type")]
        public static extern int pua_type(IntPtr l, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_isinteger")]
        public static extern int pua_isinteger(IntPtr l, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_tonumberx")]
        public static extern double pua_tonumberx(IntPtr l, int idx, IntPtr isnum);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_tointegerx")]
        public static extern long pua_tointegerx(IntPtr l, int idx, IntPtr isnum);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_toboolean")]
        public static extern int pua_toboolean(IntPtr l, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_tolstring")]
        public static extern IntPtr pua_tolstring(IntPtr l, int idx, out UIntPtr len);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_touserdata")]
        public static extern IntPtr pua_touserdata(IntPtr l, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_tothread")]
        public static extern IntPtr pua_tothread(IntPtr l, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushnil")]
        public static extern void pua_pushnil(IntPtr l);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushnumber")]
        public static extern void pua_pushnumber(IntPtr l, double n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushinteger")]
        public static extern void pua_pushinteger(IntPtr l, long n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushlstring")]
        public static extern IntPtr pua_pushlstring(IntPtr l, byte[] s, UIntPtr len);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushboolean")]
        public static extern void pua_pushboolean(IntPtr l, int b);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pushcclosure")]
        public static extern void pua_pushcclosure(IntPtr l, IntPtr fn, int n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_createtable")]
        public static extern void pua_createtable(IntPtr l, int narr, int nrec);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_newuserdatauv")]
        public static extern IntPtr pua_newuserdatauv(IntPtr l, UIntPtr size, int nuvalue);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_rawget")]
        public static extern int pua_rawget(IntPtr l, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_rawset")]
        public static extern void pua_rawset(IntPtr l, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_rawgeti")]
        public static extern int pua_rawgeti(IntPtr l, int idx, long n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_rawseti")]
        public static extern void pua_rawseti(IntPtr l, int idx, long n);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_rawlen")]
        public static extern UIntPtr pua_rawlen(IntPtr l, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_getmetatable")]
        public static extern int pua_getmetatable(IntPtr l, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_setmetatable")]
        public static extern int pua_setmetatable(IntPtr l, int idx);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "lua_pcallk")]
        public static extern int pua_pcallk(IntPtr l, int nargs, int nresults, int errfunc, IntPtr ctx, IntPtr k);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "luaL_ref")]
        public static extern int puaL_ref(IntPtr l, int t);

        [DllImport(LUADLL, CallingConvention = CallingConvention.Cdecl, EntryPoint = "luaL_loadbufferx")]
        public static extern int puaL_loadbufferx(IntPtr l, byte[] buff, UIntPtr size, string name, string mode);

        public static void pua_pop(IntPtr l, int n)
        {
            pua_settop(l, -n - 1);
        }

        public static void pua_remove(IntPtr l, int idx)
        {
            pua_rotate(l, idx, -1);
            pua_pop(l, 1);
        }

        public static int pua_pcall(IntPtr l, int nargs, int nresults, int errfunc)
        {
            return pua_pcallk(l, nargs, nresults, errfunc, IntPtr.Zero, IntPtr.Zero);
        }

        public static void pua_pushstring(IntPtr l, string s)
        {
            if (s == null)
            {
                pua_pushnil(l);
                return;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(s);
            pua_pushlstring(l, bytes, (UIntPtr)bytes.Length);
        }

        /// <summary>The string at idx (a number is not converted: null for anything but a string).</summary>
        public static string pua_tostring(IntPtr l, int idx)
        {
            if (pua_type(l, idx) != LUA_TSTRING)
            {
                return null;
            }
            UIntPtr len;
            IntPtr p = pua_tolstring(l, idx, out len);
            byte[] bytes = new byte[(int)len];
            Marshal.Copy(p, bytes, 0, bytes.Length);
            return Encoding.UTF8.GetString(bytes);
        }
    }
}

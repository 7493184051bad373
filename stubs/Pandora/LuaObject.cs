// Stand-in of the pandora SDK's Lua runtime (over KeraLua's Lua 5.4): the base of the generated Lua_* bindings, with
// what their reg functions call to build a type's Lua side and what their members call to move values.
// - A bound C# function pushes true and its results, or (error) false and a message. Lua gets it wrapped in a Lua
//   function that drops the true, or raises the message in Lua, so no Lua error ever unwinds through a C# frame.
// - getTypeTable starts a type; addMember adds methods (a name ending in "_s" is static, without the suffix) and
//   properties (instance ones get the object, static ones the class table, as their first argument);
//   createTypeMetatable makes the class table at the type's dotted name in _G (calling it runs the constructor) and the
//   metatable of its objects, both falling back to the base type's (the nearest registered one of parent's chain).
// - getEnumTable pushes the table at the enum's dotted name, for addMember's name = value pairs.
// - A C# object goes to Lua as a userdata with the metatable of its nearest registered type (an array with one that
//   reads a[1] .. a[a.Length]); numbers, booleans, strings and enums (as integers) go as Lua values. Lua tables come
//   back as arrays, functions as delegates.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace com.tencent.pandora
{
    public class LuaObject
    {
        private const string InitChunk = @"
local gc, eq, tostr, item = ...
local function check(ok, ...)
    if ok == false then error((...), 0) end
    return ...
end
local function wrap(f)
    return function(...) return check(f(...)) end
end
gc, eq, tostr, item = wrap(gc), wrap(eq), wrap(tostr), wrap(item)
local types = {}
local function path(name)
    local t = _G
    for part in string.gmatch(name, '[^%.]+') do
        local v = rawget(t, part)
        if v == nil then
            v = {}
            rawset(t, part, v)
        end
        t = v
    end
    return t
end
local function newtype(name)
    return { name = name, methods = {}, getters = {}, setters = {}, smethods = {}, sgetters = {}, ssetters = {} }
end
local function index(methods, getters, base)
    return function(o, k)
        local v = methods[k]
        if v ~= nil then return v end
        v = getters[k]
        if v ~= nil then return v(o) end
        if base ~= nil then return base(o, k) end
    end
end
local function newindex(name, setters, base)
    return function(o, k, v)
        local s = setters[k]
        if s ~= nil then return s(o, v) end
        if base ~= nil then return base(o, k, v) end
        error('cannot set ' .. tostring(k) .. ' of ' .. name, 2)
    end
end
local function close(t, con, key, parent)
    local base = parent and types[parent]
    local bmeta = base and getmetatable(base.cls)
    local cls = path(t.name)
    local meta = { __pandora = key, __gc = gc, __eq = eq, __tostring = tostr,
        __index = index(t.methods, t.getters, base and base.meta.__index),
        __newindex = newindex(t.name, t.setters, base and base.meta.__newindex) }
    setmetatable(cls, { __call = con,
        __index = index(setmetatable(t.smethods, { __index = t.methods }), t.sgetters, bmeta and bmeta.__index),
        __newindex = newindex(t.name, t.ssetters, bmeta and bmeta.__newindex) })
    types[key] = { meta = meta, cls = cls }
end
return wrap, newtype, close, path, types, { __pandora = 'object', __gc = gc, __eq = eq, __tostring = tostr }, {},
    { __pandora = 'array', __gc = gc, __eq = eq, __tostring = tostr, __index = item }
";
        private const string RegistryKey = "com.tencent.pandora.LuaObject";
        internal const int WRAP = 1, NEWTYPE = 2, CLOSE = 3, PATH = 4, TYPES = 5, DEFAULTMETA = 6, DELEGATES = 7, ARRAYMETA = 8;

        private static readonly List<LuaCSFunction> s_functions = new List<LuaCSFunction>();
        private static readonly Dictionary<LuaCSFunction, int> s_functionIds = new Dictionary<LuaCSFunction, int>();
        private static readonly LuaCSFunction s_dispatcher = dispatch;
        private static readonly IntPtr s_dispatcherPtr = Marshal.GetFunctionPointerForDelegate(s_dispatcher);
        private static readonly LuaCSFunction s_gc = gc, s_eq = eq, s_tostring = tostring, s_item = item;

        private static readonly List<object> s_objects = new List<object>();
        private static readonly Stack<int> s_freeIds = new Stack<int>();

        public static void getTypeTable(IntPtr l, string t)
        {
            pushHelper(l, NEWTYPE);
            LuaDLL.pua_pushstring(l, t);
            callHelper(l, 1, 1);
        }

        public static void getEnumTable(IntPtr l, string t)
        {
            pushHelper(l, PATH);
            LuaDLL.pua_pushstring(l, t);
            callHelper(l, 1, 1);
        }

        /// <summary>A method of the type on the stack; its Lua name is the C# one ("_s" marks a static method).</summary>
        public static void addMember(IntPtr l, LuaCSFunction func)
        {
            string name = func.Method.Name;
            bool isStatic = name.EndsWith("_s");
            addField(l, isStatic ? "smethods" : "methods", isStatic ? name.Substring(0, name.Length - 2) : name, func);
        }

        /// <summary>A property of the type on the stack; a null getter or setter leaves it write-only or read-only.</summary>
        public static void addMember(IntPtr l, string name, LuaCSFunction get, LuaCSFunction set, bool isInstance)
        {
            if (get != null)
            {
                addField(l, isInstance ? "getters" : "sgetters", name, get);
            }
            if (set != null)
            {
                addField(l, isInstance ? "setters" : "ssetters", name, set);
            }
        }

        /// <summary>A value of the enum table on the stack.</summary>
        public static void addMember(IntPtr l, int v, string name)
        {
            LuaDLL.pua_pushstring(l, name);
            LuaDLL.pua_pushinteger(l, v);
            LuaDLL.pua_rawset(l, -3);
        }

        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self)
        {
            createTypeMetatable(l, con, self, null);
        }

        /// <summary>Ends the type on the stack (and pops it): its class table and its objects' metatable.</summary>
        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self, Type parent)
        {
            int t = LuaDLL.pua_gettop(l);
            while (parent != null && !isRegistered(l, parent))
            {
                parent = parent.BaseType;
            }
            pushHelper(l, CLOSE);
            LuaDLL.pua_pushvalue(l, t);
            if (con != null)
            {
                pushFunction(l, con);
            }
            else
            {
                LuaDLL.pua_pushnil(l);
            }
            LuaDLL.pua_pushstring(l, typeKey(self));
            LuaDLL.pua_pushstring(l, parent != null ? typeKey(parent) : null);
            callHelper(l, 4, 0);
            LuaDLL.pua_settop(l, t - 1);
        }

        /// <summary>The object the member was called on (argument 1).</summary>
        public static object checkSelf(IntPtr l)
        {
            object o = toObject(l, 1);
            if (o == null)
            {
                throw new Exception("arg 1 expects self, got " + typeName(l, 1));
            }
            return o;
        }

        public static bool checkType<T>(IntPtr l, int p, out T v)
        {
            v = (T)getValue(l, p, typeof(T));
            return true;
        }

        public static bool checkEnum<T>(IntPtr l, int p, out T o) where T : struct
        {
            o = (T)getValue(l, p, typeof(T));
            return true;
        }

        public static bool checkArray<T>(IntPtr l, int p, out T[] ta)
        {
            ta = (T[])getValue(l, p, typeof(T[]));
            return true;
        }

        /// <summary>Whether the arguments from..total are of the types t, one each.</summary>
        public static bool matchType(IntPtr l, int total, int from, params Type[] t)
        {
            if (total - from + 1 != t.Length)
            {
                return false;
            }
            for (int i = 0; i < t.Length; i++)
            {
                if (!matches(l, from + i, t[i]))
                {
                    return false;
                }
            }
            return true;
        }

        public static void pushValue(IntPtr l, object o)
        {
            if (o == null)
            {
                LuaDLL.pua_pushnil(l);
                return;
            }
            switch (Type.GetTypeCode(o.GetType()))
            {
                case TypeCode.Boolean:
                    LuaDLL.pua_pushboolean(l, (bool)o ? 1 : 0);
                    return;
                case TypeCode.String:
                    LuaDLL.pua_pushstring(l, (string)o);
                    return;
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    LuaDLL.pua_pushnumber(l, Convert.ToDouble(o));
                    return;
                case TypeCode.UInt64:
                    LuaDLL.pua_pushinteger(l, unchecked((long)Convert.ToUInt64(o)));
                    return;
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.Char:
                    LuaDLL.pua_pushinteger(l, Convert.ToInt64(o));
                    return;
            }
            pushObject(l, o);
        }

        public static void pushEnum(IntPtr l, int e)
        {
            LuaDLL.pua_pushinteger(l, e);
        }

        /// <summary>Reports e to the Lua caller (see the top of this file); returns the count of values pushed.</summary>
        public static int error(IntPtr l, Exception e)
        {
            return error(l, e.Message);
        }

        public static int error(IntPtr l, string err)
        {
            LuaDLL.pua_pushboolean(l, 0);
            LuaDLL.pua_pushstring(l, err);
            return 2;
        }

        /// <summary>The value at p as a t, or an exception naming what was there.</summary>
        internal static object getValue(IntPtr l, int p, Type t)
        {
            p = absIndex(l, p);
            if (!matches(l, p, t))
            {
                throw new Exception(string.Format("arg {0} expects {1}, got {2}", p, t.Name, typeName(l, p)));
            }
            switch (LuaDLL.pua_type(l, p))
            {
                case LuaDLL.LUA_TBOOLEAN:
                    return LuaDLL.pua_toboolean(l, p) != 0;
                case LuaDLL.LUA_TNUMBER:
                    object n = LuaDLL.pua_isinteger(l, p) != 0 ? (object)LuaDLL.pua_tointegerx(l, p, IntPtr.Zero) : LuaDLL.pua_tonumberx(l, p, IntPtr.Zero);
                    return t.IsEnum ? Enum.ToObject(t, Convert.ToInt64(n)) : t == typeof(object) ? n : Convert.ChangeType(n, t);
                case LuaDLL.LUA_TSTRING:
                    return LuaDLL.pua_tostring(l, p);
                case LuaDLL.LUA_TFUNCTION:
                    return LuaDelegation.toDelegate(l, p, t);
                case LuaDLL.LUA_TTABLE:
                    Type elementType = arrayElementType(t);
                    Array a = Array.CreateInstance(elementType, (int)LuaDLL.pua_rawlen(l, p));
                    for (int i = 0; i < a.Length; i++)
                    {
                        LuaDLL.pua_rawgeti(l, p, i + 1);
                        a.SetValue(getValue(l, -1, elementType), i);
                        LuaDLL.pua_pop(l, 1);
                    }
                    return a;
                case LuaDLL.LUA_TUSERDATA:
                    return toObject(l, p);
            }
            return null;
        }

        private static bool matches(IntPtr l, int p, Type t)
        {
            switch (LuaDLL.pua_type(l, p))
            {
                case LuaDLL.LUA_TNONE:
                case LuaDLL.LUA_TNIL:
                    return !t.IsValueType;
                case LuaDLL.LUA_TBOOLEAN:
                    return t == typeof(bool) || t == typeof(object);
                case LuaDLL.LUA_TNUMBER:
                    return (t.IsPrimitive && t != typeof(bool)) || t.IsEnum || t == typeof(decimal) || t == typeof(object);
                case LuaDLL.LUA_TSTRING:
                    return t == typeof(string) || t == typeof(object);
                case LuaDLL.LUA_TFUNCTION:
                    return typeof(Delegate).IsAssignableFrom(t) && t.GetMethod("Invoke") != null;
                case LuaDLL.LUA_TTABLE:
                    return arrayElementType(t) != null;
                case LuaDLL.LUA_TUSERDATA:
                    return t.IsInstanceOfType(toObject(l, p));
            }
            return false;
        }

        /// <summary>T for T[] or an interface that T[] has (IEnumerable&lt;T&gt;, IList&lt;T&gt;, ...).</summary>
        private static Type arrayElementType(Type t)
        {
            if (t.IsArray)
            {
                return t.GetElementType();
            }
            Type[] args = t.IsGenericType ? t.GetGenericArguments() : Type.EmptyTypes;
            return args.Length == 1 && t.IsAssignableFrom(args[0].MakeArrayType()) ? args[0] : null;
        }

        private static string typeName(IntPtr l, int p)
        {
            object o = toObject(l, p);
            if (o != null)
            {
                return o.GetType().Name;
            }
            switch (LuaDLL.pua_type(l, p))
            {
                case LuaDLL.LUA_TNONE:
                case LuaDLL.LUA_TNIL:
                    return "nil";
                case LuaDLL.LUA_TBOOLEAN:
                    return "boolean";
                case LuaDLL.LUA_TNUMBER:
                    return "number";
                case LuaDLL.LUA_TSTRING:
                    return "string";
                case LuaDLL.LUA_TTABLE:
                    return "table";
                case LuaDLL.LUA_TFUNCTION:
                    return "function";
            }
            return "userdata";
        }

        private static int absIndex(IntPtr l, int p)
        {
            return p > 0 || p <= LuaDLL.LUA_REGISTRYINDEX ? p : LuaDLL.pua_gettop(l) + p + 1;
        }

        internal static string typeKey(Type t)
        {
            return t.FullName ?? t.Name;
        }

        /// <summary>The C# object of a userdata made by pushValue, else null.</summary>
        internal static object toObject(IntPtr l, int p)
        {
            if (LuaDLL.pua_type(l, p) != LuaDLL.LUA_TUSERDATA || LuaDLL.pua_getmetatable(l, p) == 0)
            {
                return null;
            }
            LuaDLL.pua_pushstring(l, "__pandora");
            int marked = LuaDLL.pua_rawget(l, -2);
            LuaDLL.pua_pop(l, 2);
            if (marked != LuaDLL.LUA_TSTRING)
            {
                return null;
            }
            int id = Marshal.ReadInt32(LuaDLL.pua_touserdata(l, p));
            return id >= 0 ? s_objects[id] : null;
        }

        internal static void pushObject(IntPtr l, object o)
        {
            int id;
            if (s_freeIds.Count > 0)
            {
                id = s_freeIds.Pop();
                s_objects[id] = o;
            }
            else
            {
                id = s_objects.Count;
                s_objects.Add(o);
            }
            Marshal.WriteInt32(LuaDLL.pua_newuserdatauv(l, (UIntPtr)4, 0), id);
            pushHelper(l, TYPES);
            bool found = false;
            for (Type t = o is Array ? null : o.GetType(); t != null && !found; t = t.BaseType)
            {
                LuaDLL.pua_pushstring(l, typeKey(t));
                found = LuaDLL.pua_rawget(l, -2) == LuaDLL.LUA_TTABLE;
                if (found)
                {
                    LuaDLL.pua_pushstring(l, "meta");
                    LuaDLL.pua_rawget(l, -2);
                    LuaDLL.pua_remove(l, -2);
                }
                else
                {
                    LuaDLL.pua_pop(l, 1);
                }
            }
            if (found)
            {
                LuaDLL.pua_remove(l, -2);
            }
            else
            {
                LuaDLL.pua_pop(l, 1);
                pushHelper(l, o is Array ? ARRAYMETA : DEFAULTMETA);
            }
            LuaDLL.pua_setmetatable(l, -2);
        }

        private static bool isRegistered(IntPtr l, Type t)
        {
            pushHelper(l, TYPES);
            LuaDLL.pua_pushstring(l, typeKey(t));
            bool found = LuaDLL.pua_rawget(l, -2) == LuaDLL.LUA_TTABLE;
            LuaDLL.pua_pop(l, 2);
            return found;
        }

        private static void addField(IntPtr l, string table, string name, LuaCSFunction func)
        {
            LuaDLL.pua_pushstring(l, table);
            LuaDLL.pua_rawget(l, -2);
            LuaDLL.pua_pushstring(l, name);
            pushFunction(l, func);
            LuaDLL.pua_rawset(l, -3);
            LuaDLL.pua_pop(l, 1);
        }

        /// <summary>Pushes func as a Lua function (wrapped: see the top of this file).</summary>
        private static void pushFunction(IntPtr l, LuaCSFunction func)
        {
            pushHelper(l, WRAP);
            pushRawFunction(l, func);
            callHelper(l, 1, 1);
        }

        private static void pushRawFunction(IntPtr l, LuaCSFunction func)
        {
            int id;
            if (!s_functionIds.TryGetValue(func, out id))
            {
                id = s_functions.Count;
                s_functions.Add(func);
                s_functionIds.Add(func, id);
            }
            LuaDLL.pua_pushinteger(l, id);
            LuaDLL.pua_pushcclosure(l, s_dispatcherPtr, 1);
        }

        /// <summary>Lua calls every C# function through here; an exception becomes false and its message.</summary>
        private static int dispatch(IntPtr l)
        {
            LuaCSFunction func = s_functions[(int)LuaDLL.pua_tointegerx(l, LuaDLL.LUA_REGISTRYINDEX - 1, IntPtr.Zero)];
            try
            {
                return func(l);
            }
            catch (Exception e)
            {
                return error(l, e);
            }
        }

        /// <summary>Pushes one of the helpers of the state's runtime, made the first time the state needs them.</summary>
        internal static void pushHelper(IntPtr l, int field)
        {
            LuaDLL.pua_pushstring(l, RegistryKey);
            if (LuaDLL.pua_rawget(l, LuaDLL.LUA_REGISTRYINDEX) != LuaDLL.LUA_TTABLE)
            {
                LuaDLL.pua_pop(l, 1);
                init(l);
            }
            LuaDLL.pua_rawgeti(l, -1, field);
            LuaDLL.pua_remove(l, -2);
        }

        /// <summary>Runs the Lua helpers and leaves the table of them (also kept in the registry) on the stack.</summary>
        private static void init(IntPtr l)
        {
            byte[] code = Encoding.UTF8.GetBytes(InitChunk);
            if (LuaDLL.puaL_loadbufferx(l, code, (UIntPtr)code.Length, "pandora_init", null) != 0)
            {
                string message = LuaDLL.pua_tostring(l, -1);
                LuaDLL.pua_pop(l, 1);
                throw new Exception(message);
            }
            pushRawFunction(l, s_gc);
            pushRawFunction(l, s_eq);
            pushRawFunction(l, s_tostring);
            pushRawFunction(l, s_item);
            callHelper(l, 4, ARRAYMETA);
            LuaDLL.pua_createtable(l, ARRAYMETA, 0);
            for (int field = ARRAYMETA; field >= 1; field--)
            {
                LuaDLL.pua_rotate(l, -2, 1);
                LuaDLL.pua_rawseti(l, -2, field);
            }
            LuaDLL.pua_pushstring(l, RegistryKey);
            LuaDLL.pua_pushvalue(l, -2);
            LuaDLL.pua_rawset(l, LuaDLL.LUA_REGISTRYINDEX);
        }

        private static void callHelper(IntPtr l, int nargs, int nresults)
        {
            if (LuaDLL.pua_pcall(l, nargs, nresults, 0) != 0)
            {
                string message = LuaDLL.pua_tostring(l, -1);
                LuaDLL.pua_pop(l, 1);
                throw new Exception(message);
            }
        }

        private static int gc(IntPtr l)
        {
            IntPtr ud = LuaDLL.pua_touserdata(l, 1);
            int id = Marshal.ReadInt32(ud);
            if (id >= 0)
            {
                s_objects[id] = null;
                s_freeIds.Push(id);
                Marshal.WriteInt32(ud, -1);
            }
            pushValue(l, true);
            return 1;
        }

        private static int eq(IntPtr l)
        {
            pushValue(l, true);
            pushValue(l, Equals(toObject(l, 1), toObject(l, 2)));
            return 2;
        }

        /// <summary>a[i] of an array: its element i counted from 1, as Lua counts; a.Length its length.</summary>
        private static int item(IntPtr l)
        {
            Array a = (Array)toObject(l, 1);
            object v = LuaDLL.pua_type(l, 2) == LuaDLL.LUA_TSTRING && LuaDLL.pua_tostring(l, 2) == "Length"
                ? a.Length : a.GetValue((int)getValue(l, 2, typeof(int)) - 1);
            pushValue(l, true);
            pushValue(l, v);
            return 2;
        }

        private static int tostring(IntPtr l)
        {
            object o = toObject(l, 1);
            pushValue(l, true);
            pushValue(l, o != null ? o.ToString() : "null");
            return 2;
        }
    }
}

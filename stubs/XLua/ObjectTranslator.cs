// Stand-in of xLua's core (over KeraLua's Lua 5.4): moves values between C# and Lua. A C# object reaches Lua as a
// userdata holding its id here, with the metatable of its type: the one that the type's generated wrapper builds
// (its __Register, handed over with DelayWrapLoader, runs the first time the type is needed), else the one that
// ReflectionWrap builds from the type's public members (a delegate type takes its base type's, which Lua can call).
// Enums go over as integers, byte[] as strings, delegates as callable userdata; tables come back as LuaTable, arrays,
// List<>/Dictionary<,> or structs filled by field name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using XLua.LuaDLL;

namespace XLua
{
    public class ObjectTranslator
    {
        // Lua helpers: C# functions are wrapped so that their errors are raised in Lua; member lookup of objects (a key
        // that no type of the object's chain has goes to its indexer) and classes; the CS namespace tree; xlua.hotfix.
        private const string InitChunk = @"
local marker, import_type, set_hotfix, get_item, set_item = ...
local function check(first, ...)
    if first == marker then error((...), 0) end
    return first, ...
end
local function wrap(f)
    return function(...) return check(f(...)) end
end
import_type, set_hotfix, get_item, set_item = wrap(import_type), wrap(set_hotfix), wrap(get_item), wrap(set_item)
local function obj_index(methods, getters, base)
    return function(o, k)
        local v = methods[k]
        if v ~= nil then return v end
        v = getters[k]
        if v ~= nil then return v(o) end
        if base then return base(o, k) end
        return get_item(o, k)
    end
end
local function obj_newindex(setters, base)
    return function(o, k, v)
        local s = setters[k]
        if s ~= nil then return s(o, v) end
        if base then return base(o, k, v) end
        if not set_item(o, k, v) then error('cannot set ' .. tostring(k) .. ' of ' .. tostring(o), 2) end
    end
end
local function cls_index(getters)
    return function(c, k)
        local g = getters[k]
        if g ~= nil then return g() end
    end
end
local function cls_newindex(setters)
    return function(c, k, v)
        local s = setters[k]
        if s ~= nil then return s(v) end
        error('cannot set ' .. tostring(k), 2)
    end
end
local function namespace(path)
    return setmetatable({}, {__index = function(t, k)
        if type(k) ~= 'string' then return nil end
        local full = path and (path .. '.' .. k) or k
        local v = import_type(full) or namespace(full)
        rawset(t, k, v)
        return v
    end})
end
CS = namespace(nil)
function typeof(cls) return cls.UnderlyingSystemType end
xlua = xlua or {}
function xlua.hotfix(cls, method, func)
    if type(method) == 'table' then
        for k, v in pairs(method) do set_hotfix(cls, k, v) end
    else
        set_hotfix(cls, method, func)
    end
end
local function get_in_path(t, path)
    for part in string.gmatch(path, '[^%.]+') do
        if type(t) ~= 'table' then return nil end
        t = t[part]
    end
    return t
end
local function on_error(e)
    return debug.traceback(tostring(e), 2)
end
return wrap, obj_index, obj_newindex, cls_index, cls_newindex, get_in_path, setmetatable({}, {__mode = 'v'}), on_error
";

        private static Type s_bridgeType;

        private readonly LuaEnv m_luaEnv;
        private readonly List<object> m_objects = new List<object>();
        private readonly Stack<int> m_freeIds = new Stack<int>();
        private readonly Dictionary<object, int> m_reverseMap = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        private readonly Dictionary<Type, Action<IntPtr>> m_loaders = new Dictionary<Type, Action<IntPtr>>();
        private readonly HashSet<Type> m_loaded = new HashSet<Type>();
        private readonly Dictionary<Type, int> m_typeMetaRefs = new Dictionary<Type, int>();
        private readonly Dictionary<Type, int> m_classRefs = new Dictionary<Type, int>();
        private readonly Dictionary<(IntPtr, Type), Delegate> m_delegates = new Dictionary<(IntPtr, Type), Delegate>();
        private readonly lua_CSFunction m_gc;
        private readonly lua_CSFunction m_toString;
        private readonly lua_CSFunction m_importType;
        private readonly lua_CSFunction m_setHotfix;
        private readonly lua_CSFunction m_callDelegate;
        private readonly lua_CSFunction m_getItem;
        private readonly lua_CSFunction m_setItem;
        private int m_wrapRef, m_objIndexRef, m_objNewIndexRef, m_clsIndexRef, m_clsNewIndexRef, m_cacheRef;
        internal int getInPathRef;

        public ObjectTranslator(LuaEnv luaEnv, IntPtr L)
        {
            m_luaEnv = luaEnv;
            m_gc = Gc;
            m_toString = ToStringMeta;
            m_importType = ImportType;
            m_setHotfix = SetHotfix;
            m_callDelegate = CallDelegate;
            m_getItem = l => ReflectionWrap.Item(this, l, false);
            m_setItem = l => ReflectionWrap.Item(this, l, true);
        }

        /// <summary>Runs the Lua helpers; returns the reference of the error handler for protected calls.</summary>
        internal int Init(IntPtr L)
        {
            byte[] code = Encoding.UTF8.GetBytes(InitChunk);
            if (Lua.luaL_loadbufferx(L, code, (UIntPtr)code.Length, "xlua_init", null) != 0)
            {
                throw new LuaException(Lua.lua_tostring(L, -1));
            }
            Lua.lua_pushlightuserdata(L, Lua.ErrorMarker);
            Lua.xlua_pushcsfunction(L, m_importType);
            Lua.xlua_pushcsfunction(L, m_setHotfix);
            Lua.xlua_pushcsfunction(L, m_getItem);
            Lua.xlua_pushcsfunction(L, m_setItem);
            CallHelper(L, 5, 8);
            int errorFuncRef = Ref(L);
            m_cacheRef = Ref(L);
            getInPathRef = Ref(L);
            m_clsNewIndexRef = Ref(L);
            m_clsIndexRef = Ref(L);
            m_objNewIndexRef = Ref(L);
            m_objIndexRef = Ref(L);
            m_wrapRef = Ref(L);
            return errorFuncRef;
        }

        /// <summary>Hands over the generated registration of type; it runs when Lua first needs the type.</summary>
        public void DelayWrapLoader(Type type, Action<IntPtr> loader)
        {
            m_loaders[type] = loader;
        }

        private static int Ref(IntPtr L)
        {
            return Lua.luaL_ref(L, Lua.LUA_REGISTRYINDEX);
        }

        private static int RefAt(IntPtr L, int idx)
        {
            Lua.lua_pushvalue(L, idx);
            return Ref(L);
        }

        private static void Remove(IntPtr L, int idx)
        {
            Lua.lua_rotate(L, idx, -1);
            Lua.lua_settop(L, -2);
        }

        private static void CallHelper(IntPtr L, int nargs, int nresults)
        {
            if (Lua.lua_pcall(L, nargs, nresults, 0) != 0)
            {
                string message = Lua.lua_tostring(L, -1);
                Lua.lua_settop(L, -2);
                throw new LuaException(message);
            }
        }

        /// <summary>Pushes func as a Lua function that raises the error func reports.</summary>
        internal void PushCSFunction(IntPtr L, lua_CSFunction func)
        {
            Lua.lua_rawgeti(L, Lua.LUA_REGISTRYINDEX, m_wrapRef);
            Lua.xlua_pushcsfunction(L, func);
            CallHelper(L, 1, 1);
        }

        internal void EndObjectRegister(Type type, IntPtr L)
        {
            int meta = Lua.lua_absindex(L, -4);
            int baseRef = type.BaseType != null ? TypeMetaRef(L, type.BaseType) : 0;
            Lua.lua_pushstring(L, "__index");
            Lua.lua_rawgeti(L, Lua.LUA_REGISTRYINDEX, m_objIndexRef);
            Lua.lua_pushvalue(L, meta + 1);
            Lua.lua_pushvalue(L, meta + 2);
            PushMetaField(L, baseRef, "__index");
            CallHelper(L, 3, 1);
            Lua.lua_rawset(L, meta);
            Lua.lua_pushstring(L, "__newindex");
            Lua.lua_rawgeti(L, Lua.LUA_REGISTRYINDEX, m_objNewIndexRef);
            Lua.lua_pushvalue(L, meta + 3);
            PushMetaField(L, baseRef, "__newindex");
            CallHelper(L, 2, 1);
            Lua.lua_rawset(L, meta);
            SetObjectMetamethods(L, meta);
            m_typeMetaRefs[type] = RefAt(L, meta);
            Lua.lua_settop(L, meta - 1);
        }

        internal void BeginClassRegister(Type type, IntPtr L, lua_CSFunction creator)
        {
            Lua.lua_createtable(L, 0, 0);
            Lua.lua_pushstring(L, "UnderlyingSystemType");
            PushObject(L, type);
            Lua.lua_rawset(L, -3);
            Lua.lua_createtable(L, 0, 1);
            Lua.lua_pushstring(L, "__call");
            PushCSFunction(L, creator);
            Lua.lua_rawset(L, -3);
            Lua.lua_createtable(L, 0, 0);
            Lua.lua_createtable(L, 0, 0);
        }

        /// <summary>Ends a class table (the wrapper's or the reflection path's); the type's public nested types are among
        /// its static getters, each loaded when first read.</summary>
        internal void EndClassRegister(Type type, IntPtr L)
        {
            int cls = Lua.lua_absindex(L, -4);
            foreach (Type nested in type.GetNestedTypes(BindingFlags.Public).Where(t => !t.IsGenericTypeDefinition))
            {
                Utils.RegisterFunc(L, cls + 2, nested.Name, l =>
                {
                    PushClassTable(l, nested);
                    return 1;
                });
            }
            Lua.lua_pushstring(L, "__index");
            Lua.lua_rawgeti(L, Lua.LUA_REGISTRYINDEX, m_clsIndexRef);
            Lua.lua_pushvalue(L, cls + 2);
            CallHelper(L, 1, 1);
            Lua.lua_rawset(L, cls + 1);
            Lua.lua_pushstring(L, "__newindex");
            Lua.lua_rawgeti(L, Lua.LUA_REGISTRYINDEX, m_clsNewIndexRef);
            Lua.lua_pushvalue(L, cls + 3);
            CallHelper(L, 1, 1);
            Lua.lua_rawset(L, cls + 1);
            Lua.lua_pushvalue(L, cls + 1);
            Lua.lua_setmetatable(L, cls);
            m_classRefs[type] = RefAt(L, cls);
            Lua.lua_settop(L, cls - 1);
        }

        private void PushMetaField(IntPtr L, int metaRef, string name)
        {
            if (metaRef == 0)
            {
                Lua.lua_pushnil(L);
                return;
            }
            Lua.lua_rawgeti(L, Lua.LUA_REGISTRYINDEX, metaRef);
            Lua.lua_pushstring(L, name);
            Lua.lua_rawget(L, -2);
            Remove(L, -2);
        }

        private void SetObjectMetamethods(IntPtr L, int meta)
        {
            Lua.lua_pushstring(L, "__gc");
            PushCSFunction(L, m_gc);
            Lua.lua_rawset(L, meta);
            Lua.lua_pushstring(L, "__tostring");
            PushCSFunction(L, m_toString);
            Lua.lua_rawset(L, meta);
        }

        private void LoadWrapper(IntPtr L, Type type)
        {
            // Generated code adds its initializer from a module initializer, which has run once its assembly is used.
            RuntimeHelpers.RunModuleConstructor(type.Module.ModuleHandle);
            m_luaEnv.ApplyIniters();
            Action<IntPtr> loader;
            if (m_loaders.TryGetValue(type, out loader) && m_loaded.Add(type))
            {
                loader(L);
            }
            else if (loader == null && !typeof(Delegate).IsAssignableFrom(type) && m_loaded.Add(type))
            {
                ReflectionWrap.Register(this, L, type);
            }
        }

        private int TypeMetaRef(IntPtr L, Type type)
        {
            int metaRef;
            if (m_typeMetaRefs.TryGetValue(type, out metaRef))
            {
                return metaRef;
            }
            LoadWrapper(L, type);
            if (m_typeMetaRefs.TryGetValue(type, out metaRef))
            {
                return metaRef;
            }
            if (type.BaseType != null && type != typeof(Delegate))
            {
                metaRef = TypeMetaRef(L, type.BaseType);
            }
            else
            {
                Lua.lua_createtable(L, 0, 3);
                SetObjectMetamethods(L, Lua.lua_gettop(L));
                if (type == typeof(Delegate))
                {
                    Lua.lua_pushstring(L, "__call");
                    PushCSFunction(L, m_callDelegate);
                    Lua.lua_rawset(L, -3);
                }
                metaRef = Ref(L);
            }
            m_typeMetaRefs[type] = metaRef;
            return metaRef;
        }

        /// <summary>Pushes the class table of type (CS.Namespace.Class): the wrapper's, the reflection path's, or for a
        /// delegate type a bare one naming the type.</summary>
        internal void PushClassTable(IntPtr L, Type type)
        {
            int clsRef;
            if (!m_classRefs.TryGetValue(type, out clsRef))
            {
                LoadWrapper(L, type);
                if (!m_classRefs.TryGetValue(type, out clsRef))
                {
                    Lua.lua_createtable(L, 0, 1);
                    Lua.lua_pushstring(L, "UnderlyingSystemType");
                    PushObject(L, type);
                    Lua.lua_rawset(L, -3);
                    clsRef = Ref(L);
                    m_classRefs[type] = clsRef;
                }
            }
            Lua.lua_rawgeti(L, Lua.LUA_REGISTRYINDEX, clsRef);
        }

        private static Type FindType(string name)
        {
            int dot = name.LastIndexOf('.');
            string nested = dot > 0 ? name.Substring(0, dot) + "+" + name.Substring(dot + 1) : null;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(name) ?? (nested != null ? assembly.GetType(nested) : null);
                if (type != null)
                {
                    return type;
                }
            }
            return null;
        }

        private int ImportType(IntPtr L)
        {
            Type type = FindType(Lua.lua_tostring(L, 1) ?? "");
            if (type == null)
            {
                return 0;
            }
            PushClassTable(L, type);
            return 1;
        }

        /// <summary>xlua.hotfix(class, method, function or nil): sets (or clears) the injected hotfix fields of method.</summary>
        private int SetHotfix(IntPtr L)
        {
            Lua.lua_settop(L, 3);
            Type type = null;
            if (Lua.lua_type(L, 1) == LuaTypes.LUA_TTABLE)
            {
                Lua.lua_pushstring(L, "UnderlyingSystemType");
                Lua.lua_rawget(L, 1);
                type = FastGetCSObj(L, -1) as Type;
                Lua.lua_settop(L, 3);
            }
            string method = Lua.lua_tostring(L, 2);
            if (type == null || method == null)
            {
                return Lua.luaL_error(L, "xlua.hotfix needs a class and a method name");
            }
            bool ctor = method == "ctor" || method == ".ctor";
            int count = 0;
            for (; ; count++)
            {
                string name = ctor ? "_c__Hotfix" + count + "_ctor" : "__Hotfix" + count + "_" + method;
                FieldInfo field = type.GetField(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (field == null)
                {
                    break;
                }
                field.SetValue(null, Lua.lua_isnil(L, 3) ? null : Activator.CreateInstance(field.FieldType, RefAt(L, 3), m_luaEnv));
            }
            if (count == 0)
            {
                return Lua.luaL_error(L, "can not find method " + method + " in " + type + " for hotfix");
            }
            return 0;
        }

        /// <summary>Calls a C# delegate from Lua: d(args...) converts the arguments to its parameter types.</summary>
        private int CallDelegate(IntPtr L)
        {
            Delegate d = (Delegate)FastGetCSObj(L, 1);
            ParameterInfo[] parameters = d.Method.GetParameters();
            object[] args = new object[parameters.Length];
            for (int i = 0; i < args.Length; i++)
            {
                args[i] = GetObject(L, i + 2, parameters[i].ParameterType);
            }
            object result = d.DynamicInvoke(args);
            if (d.Method.ReturnType == typeof(void))
            {
                return 0;
            }
            PushAny(L, result);
            return 1;
        }

        private int Gc(IntPtr L)
        {
            int id = ObjectId(L, 1);
            if (id >= 0)
            {
                object o = m_objects[id];
                m_objects[id] = null;
                m_freeIds.Push(id);
                int mapped;
                if (o != null && m_reverseMap.TryGetValue(o, out mapped) && mapped == id)
                {
                    m_reverseMap.Remove(o);
                }
            }
            return 0;
        }

        private int ToStringMeta(IntPtr L)
        {
            object o = FastGetCSObj(L, 1);
            Lua.lua_pushstring(L, o == null ? "null" : o.ToString());
            return 1;
        }

        /// <summary>The id in a userdata made by PushObject (4 bytes), or -1.</summary>
        private int ObjectId(IntPtr L, int idx)
        {
            if (Lua.lua_type(L, idx) != LuaTypes.LUA_TUSERDATA || (int)Lua.lua_rawlen(L, idx) != 4)
            {
                return -1;
            }
            int id = Marshal.ReadInt32(Lua.lua_touserdata(L, idx));
            return id < m_objects.Count ? id : -1;
        }

        public object FastGetCSObj(IntPtr L, int index)
        {
            int id = ObjectId(L, index);
            return id >= 0 ? m_objects[id] : null;
        }

        public void PushObject(IntPtr L, object o)
        {
            Type type = o.GetType();
            Lua.lua_rawgeti(L, Lua.LUA_REGISTRYINDEX, m_cacheRef);
            int id;
            if (!type.IsValueType && m_reverseMap.TryGetValue(o, out id))
            {
                if (Lua.lua_rawgeti(L, -1, id) == LuaTypes.LUA_TUSERDATA)
                {
                    Remove(L, -2);
                    return;
                }
                // Its userdata is collected and waits for __gc, which frees the old id.
                Lua.lua_settop(L, -2);
            }
            if (m_freeIds.Count > 0)
            {
                id = m_freeIds.Pop();
                m_objects[id] = o;
            }
            else
            {
                id = m_objects.Count;
                m_objects.Add(o);
            }
            if (!type.IsValueType)
            {
                m_reverseMap[o] = id;
            }
            Marshal.WriteInt32(Lua.lua_newuserdatauv(L, (UIntPtr)4, 0), id);
            Lua.lua_rawgeti(L, Lua.LUA_REGISTRYINDEX, TypeMetaRef(L, type));
            Lua.lua_setmetatable(L, -2);
            Lua.lua_pushvalue(L, -1);
            Lua.lua_rawseti(L, -3, id);
            Remove(L, -2);
        }

        public void PushAny(IntPtr L, object o)
        {
            if (o == null)
            {
                Lua.lua_pushnil(L);
            }
            else if (o is bool)
            {
                Lua.lua_pushboolean(L, (bool)o);
            }
            else if (o is string)
            {
                Lua.lua_pushstring(L, (string)o);
            }
            else if (o is byte[])
            {
                Lua.lua_pushstring(L, (byte[])o);
            }
            else if (o is LuaBase)
            {
                ((LuaBase)o).push(L);
            }
            else if (o is IntPtr)
            {
                Lua.lua_pushlightuserdata(L, (IntPtr)o);
            }
            else if (o is float || o is double || o is decimal)
            {
                // Floats, doubles and decimals all go to Lua as doubles here, so a decimal loses
                // digits beyond double precision; xLua instead pushes a decimal as a userdata that
                // keeps the full value.
                Lua.lua_pushnumber(L, Convert.ToDouble(o));
            }
            else if (o is ulong)
            {
                Lua.lua_pushuint64(L, (ulong)o);
            }
            else if (o is Enum || o.GetType().IsPrimitive)
            {
                // Enums reach Lua as plain integers here, for example a value of 2 arrives as the
                // number 2. xLua instead pushes an enum as a userdata carrying the enum type's
                // metatable.
                Lua.lua_pushinteger(L, Convert.ToInt64(o));
            }
            else
            {
                PushObject(L, o);
            }
        }

        public void Push(IntPtr L, object o)
        {
            PushAny(L, o);
        }

        public void PushByType<T>(IntPtr L, T v)
        {
            PushAny(L, v);
        }

        /// <summary>
        /// These pushers box the struct into the shared object list and hand Lua a reference
        /// userdata through PushObject. xLua's generated pushers for optimized structs such as
        /// Vector3 pack the fields by value into the userdata itself.
        /// </summary>
        public void PushUnityEngineVector2(IntPtr L, UnityEngine.Vector2 v) { PushObject(L, v); }

        public void PushUnityEngineVector3(IntPtr L, UnityEngine.Vector3 v) { PushObject(L, v); }

        public void PushUnityEngineVector4(IntPtr L, UnityEngine.Vector4 v) { PushObject(L, v); }

        public void PushUnityEngineQuaternion(IntPtr L, UnityEngine.Quaternion v) { PushObject(L, v); }

        public void PushUnityEngineColor(IntPtr L, UnityEngine.Color v) { PushObject(L, v); }

        public void PushUnityEngineRay(IntPtr L, UnityEngine.Ray v) { PushObject(L, v); }

        /// <summary>Writes v back into the Lua value at index (a boxed Vector3 or a table), for ref and out parameters.</summary>
        public void UpdateUnityEngineVector3(IntPtr L, int index, UnityEngine.Vector3 v)
        {
            // A boxed Vector3 is replaced in the object list, and a table gets its x, y and z
            // fields rewritten. Any other Lua value is left unchanged without an error. xLua's
            // generated updater writes only into a packed Vector3 userdata and throws for other
            // Lua types.
            int id = ObjectId(L, index);
            if (id >= 0)
            {
                m_objects[id] = v;
            }
            else if (Lua.lua_type(L, index) == LuaTypes.LUA_TTABLE)
            {
                index = Lua.lua_absindex(L, index);
                SetField(L, index, "x", v.x);
                SetField(L, index, "y", v.y);
                SetField(L, index, "z", v.z);
            }
        }

        private static void SetField(IntPtr L, int table, string name, double value)
        {
            Lua.lua_pushstring(L, name);
            Lua.lua_pushnumber(L, value);
            Lua.lua_rawset(L, table);
        }

        public void Get<T>(IntPtr L, int index, out T v)
        {
            object o = GetObject(L, index, typeof(T));
            v = o == null ? default(T) : (T)o;
        }

        public T[] GetParams<T>(IntPtr L, int index)
        {
            T[] result = new T[Math.Max(0, Lua.lua_gettop(L) - index + 1)];
            for (int i = 0; i < result.Length; i++)
            {
                Get(L, index + i, out result[i]);
            }
            return result;
        }

        public T GetDelegate<T>(IntPtr L, int index) where T : class
        {
            LuaTypes luaType = Lua.lua_type(L, index);
            if (luaType == LuaTypes.LUA_TFUNCTION)
            {
                return (T)(object)CreateDelegate(L, index, typeof(T));
            }
            return luaType == LuaTypes.LUA_TUSERDATA ? FastGetCSObj(L, index) as T : null;
        }

        /// <summary>A delegate of type that calls the Lua function at index, built by the generated DelegateBridge: its
        /// GetDelegateByType, else the generated __Gen_Delegate_Imp adapter whose parameters and return are the type's.
        /// One function is one delegate of a type (the bridge's reference keeps the function), so a removal finds it.</summary>
        private Delegate CreateDelegate(IntPtr L, int index, Type type)
        {
            Delegate d;
            (IntPtr, Type) key = (Lua.lua_topointer(L, index), type);
            if (m_delegates.TryGetValue(key, out d))
            {
                return d;
            }
            s_bridgeType = s_bridgeType ?? FindType("XLua.DelegateBridge");
            if (s_bridgeType == null)
            {
                throw new InvalidCastException("no XLua.DelegateBridge is loaded to call a Lua function as " + type);
            }
            DelegateBridgeBase bridge = (DelegateBridgeBase)Activator.CreateInstance(s_bridgeType, RefAt(L, index), m_luaEnv);
            d = bridge.GetDelegateByType(type);
            if (d == null)
            {
                MethodInfo invoke = type.GetMethod("Invoke");
                MethodInfo adapter = s_bridgeType.GetMethods().FirstOrDefault(m => invoke != null && m.Name.StartsWith("__Gen_Delegate_Imp")
                    && m.ReturnType == invoke.ReturnType && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(invoke.GetParameters().Select(p => p.ParameterType)));
                d = adapter != null ? Delegate.CreateDelegate(type, bridge, adapter) : null;
            }
            if (d == null)
            {
                bridge.Dispose();
                throw new InvalidCastException("no DelegateBridge adapter for " + type);
            }
            m_delegates[key] = d;
            return d;
        }

        public bool Assignable<T>(IntPtr L, int index)
        {
            return Assignable(L, index, typeof(T));
        }

        public bool Assignable(IntPtr L, int index, Type type)
        {
            Type underlying = Nullable.GetUnderlyingType(type) ?? type;
            switch (Lua.lua_type(L, index))
            {
                case LuaTypes.LUA_TNONE:
                case LuaTypes.LUA_TNIL:
                    return !type.IsValueType || underlying != type;
                case LuaTypes.LUA_TBOOLEAN:
                    return underlying == typeof(bool) || type == typeof(object);
                case LuaTypes.LUA_TNUMBER:
                    return (underlying.IsPrimitive && underlying != typeof(bool) && underlying != typeof(IntPtr)) || underlying.IsEnum || type == typeof(object);
                case LuaTypes.LUA_TSTRING:
                    return type == typeof(string) || type == typeof(byte[]) || type == typeof(object);
                case LuaTypes.LUA_TLIGHTUSERDATA:
                    return type == typeof(IntPtr) || type == typeof(object);
                case LuaTypes.LUA_TUSERDATA:
                    object o = FastGetCSObj(L, index);
                    return o == null ? !type.IsValueType : underlying.IsInstanceOfType(o);
                case LuaTypes.LUA_TTABLE:
                    return type.IsAssignableFrom(typeof(LuaTable)) || type.IsArray || (underlying.IsValueType && !underlying.IsPrimitive && !underlying.IsEnum)
                        || (type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(List<>) || type.GetGenericTypeDefinition() == typeof(Dictionary<,>)));
                case LuaTypes.LUA_TFUNCTION:
                    return typeof(Delegate).IsAssignableFrom(type);
                default:
                    return false;
            }
        }

        /// <summary>The Lua value at index as the given type (null for nil or a value that has no such form).</summary>
        public object GetObject(IntPtr L, int index, Type type)
        {
            index = Lua.lua_absindex(L, index);
            type = Nullable.GetUnderlyingType(type) ?? type;
            switch (Lua.lua_type(L, index))
            {
                case LuaTypes.LUA_TBOOLEAN:
                    return Lua.lua_toboolean(L, index);
                case LuaTypes.LUA_TNUMBER:
                    if (type == typeof(string))
                    {
                        return Lua.lua_tostring(L, index);
                    }
                    object n = Lua.lua_isinteger(L, index) != 0 ? (object)Lua.lua_tointegerx(L, index, IntPtr.Zero) : Lua.lua_tonumberx(L, index, IntPtr.Zero);
                    if (type.IsEnum)
                    {
                        return Enum.ToObject(type, Convert.ToInt64(n));
                    }
                    return type.IsPrimitive ? Convert.ChangeType(n, type) : n;
                case LuaTypes.LUA_TSTRING:
                    if (type == typeof(byte[]))
                    {
                        return Lua.lua_tobytes(L, index);
                    }
                    return type.IsEnum ? Enum.Parse(type, Lua.lua_tostring(L, index)) : Lua.lua_tostring(L, index);
                case LuaTypes.LUA_TLIGHTUSERDATA:
                    return Lua.lua_touserdata(L, index);
                case LuaTypes.LUA_TUSERDATA:
                    return FastGetCSObj(L, index);
                case LuaTypes.LUA_TTABLE:
                    return TableTo(L, index, type);
                case LuaTypes.LUA_TFUNCTION:
                    return typeof(Delegate).IsAssignableFrom(type) ? CreateDelegate(L, index, type) : null;
                default:
                    return null;
            }
        }

        private object TableTo(IntPtr L, int index, Type type)
        {
            if (type.IsAssignableFrom(typeof(LuaTable)))
            {
                return new LuaTable(RefAt(L, index), m_luaEnv);
            }
            if (type.IsArray)
            {
                Type elementType = type.GetElementType();
                Array array = Array.CreateInstance(elementType, (int)Lua.lua_rawlen(L, index));
                for (int i = 0; i < array.Length; i++)
                {
                    Lua.lua_rawgeti(L, index, i + 1);
                    array.SetValue(GetObject(L, -1, elementType), i);
                    Lua.lua_settop(L, -2);
                }
                return array;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(type);
                for (int i = 1; i <= (int)Lua.lua_rawlen(L, index); i++)
                {
                    Lua.lua_rawgeti(L, index, i);
                    list.Add(GetObject(L, -1, type.GetGenericArguments()[0]));
                    Lua.lua_settop(L, -2);
                }
                return list;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Dictionary<,>))
            {
                IDictionary dict = (IDictionary)Activator.CreateInstance(type);
                Lua.lua_pushnil(L);
                while (Lua.lua_next(L, index) != 0)
                {
                    // The key is read from a copy: reading a number as a string would change the key lua_next goes on from.
                    Lua.lua_pushvalue(L, -2);
                    dict[GetObject(L, -1, type.GetGenericArguments()[0])] = GetObject(L, -2, type.GetGenericArguments()[1]);
                    Lua.lua_settop(L, -3);
                }
                return dict;
            }
            if (!type.IsValueType || type.IsPrimitive || type.IsEnum)
            {
                return null;
            }
            // A struct (Vector3, Color, Rect, ...) from the fields and properties that the table names.
            object value = Activator.CreateInstance(type);
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                Lua.lua_pushstring(L, field.Name);
                if (Lua.lua_rawget(L, index) != LuaTypes.LUA_TNIL)
                {
                    field.SetValue(value, GetObject(L, -1, field.FieldType));
                }
                Lua.lua_settop(L, -2);
            }
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanWrite || property.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                Lua.lua_pushstring(L, property.Name);
                if (Lua.lua_rawget(L, index) != LuaTypes.LUA_TNIL)
                {
                    property.SetValue(value, GetObject(L, -1, property.PropertyType));
                }
                Lua.lua_settop(L, -2);
            }
            return value;
        }
    }
}

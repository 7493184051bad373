// Stand-in of xLua's core (over KeraLua's Lua 5.4): the reflection path for a type that has no generated wrapper. It
// builds through Utils the Lua side that a generated __Register builds: the public instance methods, fields and
// properties on the objects' metatable; the constructors, static methods, fields and properties, enum values and
// nested types on the class table; events as functions of '+' or '-' and a handler; indexers as get_Item and
// set_Item, which obj[key] also reaches, as it reaches an array's element at its C# index. A call takes the first
// overload whose parameters the Lua arguments fit (converted as the wrapped path converts them; optional and params
// parameters as C# fills them); ref and out parameters come back after the result. A C# exception becomes a Lua error
// "c# exception:...", as in the wrappers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using XLua.LuaDLL;

namespace XLua
{
    internal static class ReflectionWrap
    {
        private const BindingFlags Declared = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
        private const BindingFlags Statics = BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy;

        public static void Register(ObjectTranslator translator, IntPtr L, Type type)
        {
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
            foreach (string name in type.GetMethods(Declared).Where(Callable).Select(m => m.Name).Distinct())
            {
                MethodBase[] overloads = type.GetMethods(BindingFlags.Public | BindingFlags.Instance).Where(m => m.Name == name && Callable(m)).ToArray();
                Utils.RegisterFunc(L, Utils.METHOD_IDX, name, l => Call(translator, l, type, name, overloads, 2));
            }
            RegisterValues(translator, L, type.GetFields(Declared), type.GetProperties(Declared), Utils.GETTER_IDX, Utils.SETTER_IDX, 1);
            RegisterEvents(translator, L, type, type.GetEvents(Declared), Utils.METHOD_IDX, 2);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            MethodBase[] constructors = type.GetConstructors();
            Utils.BeginClassRegister(type, L, l => Lua.lua_gettop(l) == 1 && type.IsValueType
                ? Push(translator, l, Activator.CreateInstance(type)) : Call(translator, l, type, null, constructors, 2), 0, 0, 0);
            foreach (string name in type.GetMethods(Statics).Where(Callable).Select(m => m.Name).Distinct())
            {
                MethodBase[] overloads = type.GetMethods(Statics).Where(m => m.Name == name && Callable(m)).ToArray();
                Utils.RegisterFunc(L, Utils.CLS_IDX, name, l => Call(translator, l, type, name, overloads, 1));
            }
            RegisterValues(translator, L, type.GetFields(Statics), type.GetProperties(Statics), Utils.CLS_GETTER_IDX, Utils.CLS_SETTER_IDX, 0);
            RegisterEvents(translator, L, type, type.GetEvents(Statics), Utils.CLS_IDX, 1);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>Methods but property and event accessors (an indexer's get_Item and set_Item are methods, as in xLua).</summary>
        private static bool Callable(MethodInfo method)
        {
            return (!method.IsSpecialName || method.Name == "get_Item" || method.Name == "set_Item") && !method.ContainsGenericParameters;
        }

        /// <summary>o[k], or with set o[k] = v: an array's element at the C# index k, else the indexer of o's class
        /// (get_Item / set_Item) that k fits. Nil, or false when setting, where none does.</summary>
        internal static int Item(ObjectTranslator translator, IntPtr L, bool set)
        {
            object o = translator.FastGetCSObj(L, 1);
            Array array = o as Array;
            if (array != null && Lua.lua_isinteger(L, 2) != 0)
            {
                long index = Lua.lua_tointegerx(L, 2, IntPtr.Zero);
                if (!set)
                {
                    return Push(translator, L, array.GetValue(index));
                }
                array.SetValue(translator.GetObject(L, 3, array.GetType().GetElementType()), index);
                return Push(translator, L, true);
            }
            foreach (MethodInfo method in o.GetType().GetMember(set ? "set_Item" : "get_Item", MemberTypes.Method, BindingFlags.Public | BindingFlags.Instance))
            {
                object[] args = Args(translator, L, 2, method.GetParameters());
                if (args != null)
                {
                    object result = Invoke(method, o, args);
                    return Push(translator, L, set ? true : result);
                }
            }
            return Push(translator, L, set ? (object)false : null);
        }

        /// <summary>Getters and setters of fields and properties; self is 1 where the object comes first, else 0.</summary>
        private static void RegisterValues(ObjectTranslator translator, IntPtr L, FieldInfo[] fields, PropertyInfo[] properties,
            int getterIdx, int setterIdx, int self)
        {
            foreach (FieldInfo field in fields)
            {
                Utils.RegisterFunc(L, getterIdx, field.Name, l => Push(translator, l, field.GetValue(Target(translator, l, self))));
                if (!field.IsLiteral && !field.IsInitOnly)
                {
                    Utils.RegisterFunc(L, setterIdx, field.Name, l =>
                    {
                        field.SetValue(Target(translator, l, self), translator.GetObject(l, self + 1, field.FieldType));
                        return 0;
                    });
                }
            }
            foreach (PropertyInfo property in properties.Where(p => p.GetIndexParameters().Length == 0))
            {
                MethodInfo getter = property.GetGetMethod();
                MethodInfo setter = property.GetSetMethod();
                if (getter != null)
                {
                    Utils.RegisterFunc(L, getterIdx, property.Name, l => Push(translator, l, Invoke(getter, Target(translator, l, self), null)));
                }
                if (setter != null)
                {
                    Utils.RegisterFunc(L, setterIdx, property.Name, l =>
                    {
                        Invoke(setter, Target(translator, l, self), new[] { translator.GetObject(l, self + 1, property.PropertyType) });
                        return 0;
                    });
                }
            }
        }

        /// <summary>Each event as a function, as the wrappers make them: (the object first when first is 2) '+' or '-' and a
        /// function or delegate, which is added to or removed from the event.</summary>
        private static void RegisterEvents(ObjectTranslator translator, IntPtr L, Type type, EventInfo[] events, int idx, int first)
        {
            foreach (EventInfo evt in events)
            {
                Utils.RegisterFunc(L, idx, evt.Name, l =>
                {
                    object target = first == 2 ? translator.FastGetCSObj(l, 1) : null;
                    Delegate handler = translator.GetObject(l, first + 1, evt.EventHandlerType) as Delegate;
                    string op = Lua.lua_tostring(l, first);
                    if (handler == null || (op != "+" && op != "-") || (first == 2 && !type.IsInstanceOfType(target)))
                    {
                        return Lua.luaL_error(l, "invalid arguments to " + type.FullName.Replace('+', '.') + "." + evt.Name + "!");
                    }
                    if (op == "+")
                    {
                        evt.AddEventHandler(target, handler);
                    }
                    else
                    {
                        evt.RemoveEventHandler(target, handler);
                    }
                    return 0;
                });
            }
        }

        private static object Target(ObjectTranslator translator, IntPtr L, int self)
        {
            return self == 0 ? null : translator.FastGetCSObj(L, self);
        }

        private static int Push(ObjectTranslator translator, IntPtr L, object value)
        {
            translator.PushAny(L, value);
            return 1;
        }

        /// <summary>Calls a method (the object first when first is 2) or, with no name, a constructor.</summary>
        private static int Call(ObjectTranslator translator, IntPtr L, Type type, string name, MethodBase[] overloads, int first)
        {
            object target = name != null && first == 2 ? translator.FastGetCSObj(L, 1) : null;
            foreach (MethodBase method in overloads)
            {
                ParameterInfo[] parameters = method.GetParameters();
                object[] args = Args(translator, L, first, parameters);
                if (args == null || (target == null && name != null && first == 2) || (target != null && !type.IsInstanceOfType(target)))
                {
                    continue;
                }
                int results = 0;
                object result = method is ConstructorInfo
                    ? ((ConstructorInfo)method).Invoke(BindingFlags.DoNotWrapExceptions, null, args, null) : Invoke(method, target, args);
                if (!(method is MethodInfo) || ((MethodInfo)method).ReturnType != typeof(void))
                {
                    results += Push(translator, L, result);
                }
                for (int i = 0; i < parameters.Length; i++)
                {
                    if (parameters[i].ParameterType.IsByRef)
                    {
                        results += Push(translator, L, args[i]);
                    }
                }
                return results;
            }
            return Lua.luaL_error(L, "invalid arguments to " + type.FullName.Replace('+', '.') + (name != null ? "." + name : " constructor") + "!");
        }

        private static object Invoke(MethodBase method, object target, object[] args)
        {
            return method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
        }

        /// <summary>The Lua arguments from index first as the parameters' values; null where they don't fit.</summary>
        private static object[] Args(ObjectTranslator translator, IntPtr L, int first, ParameterInfo[] parameters)
        {
            int top = Lua.lua_gettop(L);
            int index = first;
            object[] args = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                ParameterInfo parameter = parameters[i];
                Type type = parameter.ParameterType.IsByRef ? parameter.ParameterType.GetElementType() : parameter.ParameterType;
                if (parameter.IsOut && parameter.ParameterType.IsByRef)
                {
                    continue;
                }
                if (i == parameters.Length - 1 && parameter.IsDefined(typeof(ParamArrayAttribute), false))
                {
                    Array rest = Array.CreateInstance(type.GetElementType(), Math.Max(0, top - index + 1));
                    for (int j = 0; j < rest.Length; j++, index++)
                    {
                        if (!translator.Assignable(L, index, type.GetElementType()))
                        {
                            return null;
                        }
                        rest.SetValue(translator.GetObject(L, index, type.GetElementType()), j);
                    }
                    args[i] = rest;
                }
                else if (index > top && parameter.HasDefaultValue)
                {
                    args[i] = parameter.DefaultValue;
                }
                else if (index <= top && translator.Assignable(L, index, type))
                {
                    args[i] = translator.GetObject(L, index++, type);
                }
                else
                {
                    return null;
                }
            }
            return index > top ? args : null;
        }
    }
}

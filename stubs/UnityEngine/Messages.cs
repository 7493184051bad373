// Part of the stand-in of the Unity engine: finds and calls script messages (Awake, Update, ...) by reflection, as Unity does.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Messages
    {
        private static readonly Dictionary<(Type, string), MethodInfo> s_Cache = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>An instance method of any access, declared on the type or a base, with no or one parameter.</summary>
        internal static MethodInfo Find(Type type, string name)
        {
            lock (s_Cache)
            {
                MethodInfo found;
                if (s_Cache.TryGetValue((type, name), out found)) return found;
                for (Type t = type; t != null && found == null; t = t.BaseType)
                    foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length <= 1) { found = m; break; }
                s_Cache[(type, name)] = found;
                return found;
            }
        }

        /// <summary>Calls the message if the target has it; an exception is logged, as Unity does. True when found.</summary>
        internal static bool Send(Object target, string name, object arg)
        {
            MethodInfo m = Find(target.GetType(), name);
            if (m == null) return false;
            Call(target, m, arg);
            return true;
        }

        internal static object Invoke(Object target, string name, object arg)
        {
            MethodInfo m = Find(target.GetType(), name);
            return m == null ? null : Call(target, m, arg);
        }

        private static object Call(Object target, MethodInfo m, object arg)
        {
            try
            {
                return m.Invoke(target, m.GetParameters().Length == 0 ? null : new[] { arg });
            }
            catch (Exception e)
            {
                Debug.LogException(e is TargetInvocationException && e.InnerException != null ? e.InnerException : e, target);
                return null;
            }
        }
    }
}

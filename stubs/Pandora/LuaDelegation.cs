// Stand-in of the pandora SDK's Lua runtime (over KeraLua's Lua 5.4): delegate members set from Lua. A setter gets a
// function (or nil) to assign, or { "+=", f } / { "-=", f } to add or remove it; one Lua function is one delegate of a
// type, so a removal finds what was added. The delegate calls the function in the state's main thread and raises its
// Lua error as an exception.
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace com.tencent.pandora
{
    public class LuaDelegation
    {
        /// <summary>Reads the delegate at p; returns 0 to assign it, 1 to add it, 2 to remove it.</summary>
        public static int checkDelegate<T>(IntPtr l, int p, out T ua) where T : class
        {
            if (LuaDLL.pua_type(l, p) != LuaDLL.LUA_TTABLE)
            {
                LuaObject.checkType(l, p, out ua);
                return 0;
            }
            LuaDLL.pua_rawgeti(l, p, 1);
            string op = LuaDLL.pua_tostring(l, -1);
            LuaDLL.pua_rawgeti(l, p, 2);
            try
            {
                if (op != "+=" && op != "-=")
                {
                    throw new Exception(string.Format("arg {0} expects a function or {{\"+=\" or \"-=\", function}}", p));
                }
                LuaObject.checkType(l, -1, out ua);
                return op == "+=" ? 1 : 2;
            }
            finally
            {
                LuaDLL.pua_pop(l, 2);
            }
        }

        /// <summary>The delegate of type t calling the function at p: made once, then kept in the state by function.</summary>
        internal static Delegate toDelegate(IntPtr l, int p, Type t)
        {
            LuaObject.pushHelper(l, LuaObject.DELEGATES);
            LuaDLL.pua_pushvalue(l, p);
            if (LuaDLL.pua_rawget(l, -2) != LuaDLL.LUA_TTABLE)
            {
                LuaDLL.pua_pop(l, 1);
                LuaDLL.pua_createtable(l, 0, 1);
                LuaDLL.pua_pushvalue(l, p);
                LuaDLL.pua_pushvalue(l, -2);
                LuaDLL.pua_rawset(l, -4);
            }
            LuaDLL.pua_pushstring(l, LuaObject.typeKey(t));
            LuaDLL.pua_rawget(l, -2);
            Delegate d = LuaObject.toObject(l, -1) as Delegate;
            if (d == null)
            {
                LuaDLL.pua_rawgeti(l, LuaDLL.LUA_REGISTRYINDEX, LuaDLL.LUA_RIDX_MAINTHREAD);
                IntPtr main = LuaDLL.pua_tothread(l, -1);
                LuaDLL.pua_pushvalue(l, p);
                Function f = new Function(main, LuaDLL.puaL_ref(l, LuaDLL.LUA_REGISTRYINDEX));
                MethodInfo invoke = t.GetMethod("Invoke");
                ParameterExpression[] ps = Array.ConvertAll(invoke.GetParameters(), pi => Expression.Parameter(pi.ParameterType, pi.Name));
                Expression call = Expression.Call(Expression.Constant(f), typeof(Function).GetMethod("Call"),
                    Expression.NewArrayInit(typeof(object), Array.ConvertAll(ps, x => (Expression)Expression.Convert(x, typeof(object)))),
                    Expression.Constant(invoke.ReturnType, typeof(Type)));
                Expression body = invoke.ReturnType == typeof(void) ? call : Expression.Convert(call, invoke.ReturnType);
                d = Expression.Lambda(t, body, ps).Compile();
                LuaDLL.pua_pushstring(l, LuaObject.typeKey(t));
                LuaObject.pushObject(l, d);
                LuaDLL.pua_rawset(l, -5);
                LuaDLL.pua_pop(l, 1);
            }
            LuaDLL.pua_pop(l, 3);
            return d;
        }

        /// <summary>A Lua function kept in the registry.</summary>
        internal class Function
        {
            private readonly IntPtr m_l;
            private readonly int m_ref;

            public Function(IntPtr l, int reference)
            {
                m_l = l;
                m_ref = reference;
            }

            public object Call(object[] args, Type returnType)
            {
                int top = LuaDLL.pua_gettop(m_l);
                LuaDLL.pua_rawgeti(m_l, LuaDLL.LUA_REGISTRYINDEX, m_ref);
                foreach (object arg in args)
                {
                    LuaObject.pushValue(m_l, arg);
                }
                try
                {
                    if (LuaDLL.pua_pcall(m_l, args.Length, 1, 0) != 0)
                    {
                        throw new Exception(LuaDLL.pua_tostring(m_l, -1));
                    }
                    return returnType == typeof(void) ? null : LuaObject.getValue(m_l, -1, returnType);
                }
                finally
                {
                    LuaDLL.pua_settop(m_l, top);
                }
            }
        }
    }
}

/*
 * Calls Lua functions from C# through typed entry points on DelegateBridge, and each instance
 * wraps one Lua function reference held by its base class. Every method runs the same sequence
 * while holding the environment lock: it pushes the error handler, then the referenced function,
 * then its arguments. It then runs lua_pcall with a fixed argument and result count, reads any
 * results just above the handler's slot, and resets the stack to where it stood before the call.
 * Primitive arguments go through direct Lua pushes, while objects, tables and vectors go through
 * the environment's ObjectTranslator, which also converts object results back. A static
 * constructor empties the shared bridge list and raises Gen_Flag.
 */
namespace XLua
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using XLua;
    using XLua.LuaDLL;
    using Assets.Plugins.Common;
    using Assets.Scripts.Framework;
    using Assets.Scripts.Framework.UI;
    using Assets.Scripts.Framework.UI.MsgBox;
    using Assets.Scripts.Logic;

    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Shared by all instances. The static constructor sets it to a zero-length array, so it is
        /// not null after type initialisation, but it holds no bridges unless it is reassigned.
        /// </summary>
        internal static DelegateBridge[] DelegateBridgeList;
        private int _oldTop;
        private Stack<int> _stack = new Stack<int>();
        /// <summary>
        /// The initializer sets this to false, but C# runs static field initializers before the
        /// static constructor body. That body sets it to true, so any read after type
        /// initialisation sees true.
        /// </summary>
        public static bool Gen_Flag = false;

        /// <summary>
        /// Hands the reference and the environment to the base class; the methods below reach the
        /// Lua function through this.luaReference on this.luaEnv.
        /// </summary>
        public DelegateBridge(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }

        /// <summary>
        /// Calls the Lua function with one float argument and asks for no results, so anything the
        /// function returns is dropped by lua_pcall.
        /// </summary>
        public void __Gen_Delegate_Imp0(float p0)
        {
            IntPtr rawL = this.luaEnv.rawL;
            // All these methods push onto, call and pop the one shared Lua state. Holding
            // luaEnvLock across the whole sequence keeps any other caller that takes the same lock
            // from interleaving its own pushes between these steps.
            lock (this.luaEnv.luaEnvLock)
            {
                // oldTop is the stack slot of the error handler that was just pushed, and the
                // stack stood at oldTop - 1 before it. For example, if the stack held 4 values,
                // the handler sits at 5, the function at 6 and the argument at 7.
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                // Pushes the referenced function directly above the handler at oldTop + 1.
                // lua_pcall expects the function below its arguments, so this must come before the
                // pushes.
                Lua.lua_getref(rawL, this.luaReference);
                // The float widens exactly to the double that lua_pushnumber takes.
                Lua.lua_pushnumber(rawL, p0);
                // The arguments are 1 argument, 0 results, and oldTop as the message-handler
                // index. A nonzero return means the Lua function raised an error, and the handler
                // has then already run on the error value.
                if (Lua.lua_pcall(rawL, 1, 0, oldTop) != 0)
                {
                    // Receives oldTop - 1, the same level that the success path restores to below,
                    // so the error path knows where the stack stood before this call.
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                // Drops the handler and anything above it, which returns the stack to its height
                // before the call. Without this, every call would leave the handler behind and the
                // shared stack would keep growing.
                Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// Calls the Lua function with a string and a GameObject and asks for two results. The
        /// first result is returned and the second is written to the out parameter.
        /// </summary>
        public int __Gen_Delegate_Imp1(string p0, GameObject p1, out int p2)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                ObjectTranslator translator = this.luaEnv.translator;
                Lua.lua_getref(rawL, this.luaReference);
                Lua.lua_pushstring(rawL, p0);
                translator.Push(rawL, p1);
                // With nresults 2, Lua pads missing results with nil or discards extra ones, so
                // slots oldTop + 1 and oldTop + 2 always exist after a successful call.
                if (Lua.lua_pcall(rawL, 2, 2, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                // The second Lua result lands one slot above the first, at oldTop + 2. With the
                // stack at 4 before the call, results sit at 6 and 7, and p2 comes from 7.
                p2 = Lua.xlua_tointeger(rawL, oldTop + 2);
                // Both results are read before lua_settop below, because that call discards their
                // slots.
                int num2 = Lua.xlua_tointeger(rawL, oldTop + 1);
                Lua.lua_settop(rawL, oldTop - 1);
                return num2;
            }
        }

        /// <summary>
        /// Calls the Lua function with one string and takes no results.
        /// </summary>
        public void __Gen_Delegate_Imp10(string p0)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                Lua.lua_getref(rawL, this.luaReference);
                Lua.lua_pushstring(rawL, p0);
                if (Lua.lua_pcall(rawL, 1, 0, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// Calls the Lua function with five arguments in declaration order, so p0 becomes the Lua
        /// function's first parameter and p4 its fifth. It returns the function's first result as a
        /// bool.
        /// </summary>
        public bool __Gen_Delegate_Imp11(int p0, GameObject p1, GameObject p2, int p3, bool p4)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                ObjectTranslator translator = this.luaEnv.translator;
                Lua.lua_getref(rawL, this.luaReference);
                Lua.xlua_pushinteger(rawL, p0);
                translator.Push(rawL, p1);
                translator.Push(rawL, p2);
                Lua.xlua_pushinteger(rawL, p3);
                Lua.lua_pushboolean(rawL, p4);
                // Passes 5 arguments and requests 1 result. The result then replaces the function
                // slot at oldTop + 1.
                if (Lua.lua_pcall(rawL, 5, 1, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                // lua_toboolean follows Lua truthiness: only nil and false give false, and any
                // other value, including 0 or an empty string, gives true.
                bool flag = Lua.lua_toboolean(rawL, oldTop + 1);
                Lua.lua_settop(rawL, oldTop - 1);
                return flag;
            }
        }

        /// <summary>
        /// Calls the Lua function with no arguments and returns its first result as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp12()
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                Lua.lua_getref(rawL, this.luaReference);
                if (Lua.lua_pcall(rawL, 0, 1, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                // If the Lua function returns nothing, lua_pcall pads the single requested result
                // with nil, so this reads false.
                bool flag = Lua.lua_toboolean(rawL, oldTop + 1);
                Lua.lua_settop(rawL, oldTop - 1);
                return flag;
            }
        }

        /// <summary>
        /// Calls the Lua function with a string and a table and returns its first result as a
        /// LuaTable.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp13(string p0, LuaTable p1)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                ObjectTranslator translator = this.luaEnv.translator;
                Lua.lua_getref(rawL, this.luaReference);
                Lua.lua_pushstring(rawL, p0);
                translator.Push(rawL, p1);
                if (Lua.lua_pcall(rawL, 2, 1, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                // The translator converts the result slot to the requested type. The cast passes a
                // null through as null, and it would throw InvalidCastException only if the
                // returned object were not a LuaTable.
                LuaTable objectFromStack = (LuaTable) translator.GetObject(rawL, oldTop + 1, typeof(LuaTable));
                Lua.lua_settop(rawL, oldTop - 1);
                return objectFromStack;
            }
        }

        /// <summary>
        /// Calls the Lua function with no arguments and no results, so the call's only effect is
        /// whatever the Lua function itself does.
        /// </summary>
        public void __Gen_Delegate_Imp14()
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                Lua.lua_getref(rawL, this.luaReference);
                if (Lua.lua_pcall(rawL, 0, 0, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// Calls the Lua function with one integer and returns its first result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp15(int p0)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                Lua.lua_getref(rawL, this.luaReference);
                Lua.xlua_pushinteger(rawL, p0);
                if (Lua.lua_pcall(rawL, 1, 1, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                // Read before lua_settop, since the result slot is discarded immediately
                // afterwards.
                string str = Lua.lua_tostring(rawL, oldTop + 1);
                Lua.lua_settop(rawL, oldTop - 1);
                return str;
            }
        }

        /// <summary>
        /// Calls the Lua function with one string and returns its first result converted to a
        /// LuaTable by the translator.
        /// </summary>
        public LuaTable __Gen_Delegate_Imp16(string p0)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                ObjectTranslator translator = this.luaEnv.translator;
                Lua.lua_getref(rawL, this.luaReference);
                Lua.lua_pushstring(rawL, p0);
                if (Lua.lua_pcall(rawL, 1, 1, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                LuaTable objectFromStack = (LuaTable) translator.GetObject(rawL, oldTop + 1, typeof(LuaTable));
                Lua.lua_settop(rawL, oldTop - 1);
                return objectFromStack;
            }
        }

        /// <summary>
        /// Calls the Lua function with one integer and returns its result converted to a LuaTable
        /// array.
        /// </summary>
        public LuaTable[] __Gen_Delegate_Imp17(int p0)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                ObjectTranslator translator = this.luaEnv.translator;
                Lua.lua_getref(rawL, this.luaReference);
                Lua.xlua_pushinteger(rawL, p0);
                if (Lua.lua_pcall(rawL, 1, 1, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                // The conversion to LuaTable[] is left to the translator. The cast only accepts
                // what it returns for that requested type, or null.
                LuaTable[] objectFromStack = (LuaTable[]) translator.GetObject(rawL, oldTop + 1, typeof(LuaTable[]));
                Lua.lua_settop(rawL, oldTop - 1);
                return objectFromStack;
            }
        }

        /// <summary>
        /// Passes a LuaTable back into Lua through the translator, and takes no results.
        /// </summary>
        public void __Gen_Delegate_Imp18(LuaTable p0)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                ObjectTranslator translator = this.luaEnv.translator;
                Lua.lua_getref(rawL, this.luaReference);
                translator.Push(rawL, p0);
                if (Lua.lua_pcall(rawL, 1, 0, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// The list argument goes through the translator's generic Push, because it has no
        /// primitive Lua form.
        /// </summary>
        public void __Gen_Delegate_Imp19(CMList<LuaMessageTransfer.Message> p0)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                ObjectTranslator translator = this.luaEnv.translator;
                Lua.lua_getref(rawL, this.luaReference);
                translator.Push(rawL, p0);
                if (Lua.lua_pcall(rawL, 1, 0, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// Calls the Lua function with two integers, p0 then p1, and takes no results.
        /// </summary>
        public void __Gen_Delegate_Imp2(int p0, int p1)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                Lua.lua_getref(rawL, this.luaReference);
                Lua.xlua_pushinteger(rawL, p0);
                Lua.xlua_pushinteger(rawL, p1);
                if (Lua.lua_pcall(rawL, 2, 0, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// Calls the Lua function with no arguments and returns its first result converted to a
        /// LuaTable array.
        /// </summary>
        public LuaTable[] __Gen_Delegate_Imp20()
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                ObjectTranslator translator = this.luaEnv.translator;
                Lua.lua_getref(rawL, this.luaReference);
                if (Lua.lua_pcall(rawL, 0, 1, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                LuaTable[] objectFromStack = (LuaTable[]) translator.GetObject(rawL, oldTop + 1, typeof(LuaTable[]));
                Lua.lua_settop(rawL, oldTop - 1);
                return objectFromStack;
            }
        }

        /// <summary>
        /// Calls the Lua function with one integer and takes no results.
        /// </summary>
        public void __Gen_Delegate_Imp21(int p0)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                Lua.lua_getref(rawL, this.luaReference);
                Lua.xlua_pushinteger(rawL, p0);
                if (Lua.lua_pcall(rawL, 1, 0, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// Calls the Lua function with an integer and an event argument and returns its first
        /// result as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp22(int p0, Assets.Scripts.Framework.EventService.EventArg p1)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                ObjectTranslator translator = this.luaEnv.translator;
                Lua.lua_getref(rawL, this.luaReference);
                Lua.xlua_pushinteger(rawL, p0);
                // PushAny is used for the event argument rather than the typed Push used for
                // GameObject elsewhere in this class.
                translator.PushAny(rawL, p1);
                if (Lua.lua_pcall(rawL, 2, 1, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                bool flag = Lua.lua_toboolean(rawL, oldTop + 1);
                Lua.lua_settop(rawL, oldTop - 1);
                return flag;
            }
        }

        /// <summary>
        /// Calls the Lua function with seven arguments, and takes no results.
        /// </summary>
        public void __Gen_Delegate_Imp23(bool p0, string p1, int p2, GameObject p3, Transform p4, UIPrefab p5, UIPrefabClass p6)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                ObjectTranslator translator = this.luaEnv.translator;
                Lua.lua_getref(rawL, this.luaReference);
                Lua.lua_pushboolean(rawL, p0);
                Lua.lua_pushstring(rawL, p1);
                Lua.xlua_pushinteger(rawL, p2);
                translator.Push(rawL, p3);
                translator.Push(rawL, p4);
                translator.Push(rawL, p5);
                translator.Push(rawL, p6);
                // The 7 here must match the number of values pushed after the function. A smaller
                // count would make lua_pcall treat some pushed values as the function itself.
                if (Lua.lua_pcall(rawL, 7, 0, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// Calls the Lua function with three unsigned integers and an object, and takes no results.
        /// </summary>
        public void __Gen_Delegate_Imp24(uint p0, uint p1, uint p2, object p3)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                ObjectTranslator translator = this.luaEnv.translator;
                Lua.lua_getref(rawL, this.luaReference);
                // The unsigned push is used instead of casting to int first. An unchecked cast
                // would turn a value such as 3000000000 into -1294967296.
                Lua.xlua_pushuint(rawL, p0);
                Lua.xlua_pushuint(rawL, p1);
                Lua.xlua_pushuint(rawL, p2);
                // p3 is typed object, so it goes through PushAny rather than a typed Push.
                translator.PushAny(rawL, p3);
                if (Lua.lua_pcall(rawL, 4, 0, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// Calls the Lua function with one Vector3 and takes no results.
        /// </summary>
        public void __Gen_Delegate_Imp25(Vector3 p0)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                ObjectTranslator translator = this.luaEnv.translator;
                Lua.lua_getref(rawL, this.luaReference);
                // Uses the translator's dedicated Vector3 push rather than the generic Push taken
                // by reference types in this class.
                translator.PushUnityEngineVector3(rawL, p0);
                if (Lua.lua_pcall(rawL, 1, 0, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// Calls the Lua function with an unsigned integer, a click index and an object, and
        /// returns its first result as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp26(uint p0, UIMsgBoxClickIndex p1, object p2)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                ObjectTranslator translator = this.luaEnv.translator;
                Lua.lua_getref(rawL, this.luaReference);
                Lua.xlua_pushuint(rawL, p0);
                // The click index goes through the translator's typed Push, while the object after
                // it goes through PushAny.
                translator.Push(rawL, p1);
                translator.PushAny(rawL, p2);
                if (Lua.lua_pcall(rawL, 3, 1, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                bool flag = Lua.lua_toboolean(rawL, oldTop + 1);
                Lua.lua_settop(rawL, oldTop - 1);
                return flag;
            }
        }

        /// <summary>
        /// Calls the Lua function with one GameObject, pushed through the translator, and takes no
        /// results.
        /// </summary>
        public void __Gen_Delegate_Imp27(GameObject p0)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                ObjectTranslator translator = this.luaEnv.translator;
                Lua.lua_getref(rawL, this.luaReference);
                translator.Push(rawL, p0);
                if (Lua.lua_pcall(rawL, 1, 0, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// Calls the Lua function with an integer and two Vector2 values, and takes no results.
        /// </summary>
        public void __Gen_Delegate_Imp28(int p0, Vector2 p1, Vector2 p2)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                ObjectTranslator translator = this.luaEnv.translator;
                Lua.lua_getref(rawL, this.luaReference);
                Lua.xlua_pushinteger(rawL, p0);
                // Each Vector2 uses the translator's dedicated Vector2 push, and they are pushed
                // in parameter order, so p1 is the Lua function's second argument.
                translator.PushUnityEngineVector2(rawL, p1);
                translator.PushUnityEngineVector2(rawL, p2);
                if (Lua.lua_pcall(rawL, 3, 0, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// Calls the Lua function with an integer and one Vector2, and takes no results.
        /// </summary>
        public void __Gen_Delegate_Imp29(int p0, Vector2 p1)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                ObjectTranslator translator = this.luaEnv.translator;
                Lua.lua_getref(rawL, this.luaReference);
                Lua.xlua_pushinteger(rawL, p0);
                translator.PushUnityEngineVector2(rawL, p1);
                if (Lua.lua_pcall(rawL, 2, 0, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// Calls the Lua function with one integer and returns its first result under Lua
        /// truthiness, so a missing result reads as false.
        /// </summary>
        public bool __Gen_Delegate_Imp3(int p0)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                Lua.lua_getref(rawL, this.luaReference);
                Lua.xlua_pushinteger(rawL, p0);
                if (Lua.lua_pcall(rawL, 1, 1, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                bool flag = Lua.lua_toboolean(rawL, oldTop + 1);
                Lua.lua_settop(rawL, oldTop - 1);
                return flag;
            }
        }

        /// <summary>
        /// Calls the Lua function with an integer followed by five floats, six arguments in all,
        /// and returns its first result as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp30(int p0, float p1, float p2, float p3, float p4, float p5)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                Lua.lua_getref(rawL, this.luaReference);
                Lua.xlua_pushinteger(rawL, p0);
                // Each float widens exactly to the double that lua_pushnumber takes.
                Lua.lua_pushnumber(rawL, p1);
                Lua.lua_pushnumber(rawL, p2);
                Lua.lua_pushnumber(rawL, p3);
                Lua.lua_pushnumber(rawL, p4);
                Lua.lua_pushnumber(rawL, p5);
                if (Lua.lua_pcall(rawL, 6, 1, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                bool flag = Lua.lua_toboolean(rawL, oldTop + 1);
                Lua.lua_settop(rawL, oldTop - 1);
                return flag;
            }
        }

        /// <summary>
        /// Calls the Lua function with an unsigned integer, a string and an object, and returns its
        /// first result as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp31(uint p0, string p1, object p2)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                ObjectTranslator translator = this.luaEnv.translator;
                Lua.lua_getref(rawL, this.luaReference);
                Lua.xlua_pushuint(rawL, p0);
                Lua.lua_pushstring(rawL, p1);
                translator.PushAny(rawL, p2);
                if (Lua.lua_pcall(rawL, 3, 1, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                bool flag = Lua.lua_toboolean(rawL, oldTop + 1);
                Lua.lua_settop(rawL, oldTop - 1);
                return flag;
            }
        }

        /// <summary>
        /// Calls the Lua function with a bool and an integer and returns its first result converted
        /// to UIProgressBar by the translator.
        /// </summary>
        public UIProgressBar __Gen_Delegate_Imp32(bool p0, int p1)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                ObjectTranslator translator = this.luaEnv.translator;
                Lua.lua_getref(rawL, this.luaReference);
                Lua.lua_pushboolean(rawL, p0);
                Lua.xlua_pushinteger(rawL, p1);
                if (Lua.lua_pcall(rawL, 2, 1, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                // The cast yields null for a null conversion and throws only if the translator
                // returns an object of some other type.
                UIProgressBar objectFromStack = (UIProgressBar) translator.GetObject(rawL, oldTop + 1, typeof(UIProgressBar));
                Lua.lua_settop(rawL, oldTop - 1);
                return objectFromStack;
            }
        }

        /// <summary>
        /// Calls the Lua function with one integer and returns its first result converted to
        /// MixItemSVItem.
        /// </summary>
        public MixItemSVItem __Gen_Delegate_Imp33(int p0)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                ObjectTranslator translator = this.luaEnv.translator;
                Lua.lua_getref(rawL, this.luaReference);
                Lua.xlua_pushinteger(rawL, p0);
                if (Lua.lua_pcall(rawL, 1, 1, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                MixItemSVItem objectFromStack = (MixItemSVItem) translator.GetObject(rawL, oldTop + 1, typeof(MixItemSVItem));
                Lua.lua_settop(rawL, oldTop - 1);
                return objectFromStack;
            }
        }

        /// <summary>
        /// Passes a MixItemSVItem through the translator followed by an integer, and takes no
        /// results.
        /// </summary>
        public void __Gen_Delegate_Imp34(MixItemSVItem p0, int p1)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                ObjectTranslator translator = this.luaEnv.translator;
                Lua.lua_getref(rawL, this.luaReference);
                translator.Push(rawL, p0);
                Lua.xlua_pushinteger(rawL, p1);
                if (Lua.lua_pcall(rawL, 2, 0, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// Passes a single MixItemSVItem through the translator and takes no results.
        /// </summary>
        public void __Gen_Delegate_Imp35(MixItemSVItem p0)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                ObjectTranslator translator = this.luaEnv.translator;
                Lua.lua_getref(rawL, this.luaReference);
                translator.Push(rawL, p0);
                if (Lua.lua_pcall(rawL, 1, 0, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// Calls the Lua function with one integer and returns its first result as a float.
        /// </summary>
        public float __Gen_Delegate_Imp36(int p0)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                Lua.lua_getref(rawL, this.luaReference);
                Lua.xlua_pushinteger(rawL, p0);
                if (Lua.lua_pcall(rawL, 1, 1, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                // Lua numbers are doubles, so the cast narrows and can lose precision; for example
                // 16777217 becomes 16777216. A result that is not a number, including a missing
                // result padded with nil, reads as 0 from lua_tonumber.
                float z = (float) Lua.lua_tonumber(rawL, oldTop + 1);
                Lua.lua_settop(rawL, oldTop - 1);
                return z;
            }
        }

        /// <summary>
        /// Passes a single object through PushAny and takes no results.
        /// </summary>
        public void __Gen_Delegate_Imp37(object p0)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                ObjectTranslator translator = this.luaEnv.translator;
                Lua.lua_getref(rawL, this.luaReference);
                translator.PushAny(rawL, p0);
                if (Lua.lua_pcall(rawL, 1, 0, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// Calls the Lua function with an integer and a byte array and returns its first result as
        /// a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp4(int p0, byte[] p1)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                Lua.lua_getref(rawL, this.luaReference);
                Lua.xlua_pushinteger(rawL, p0);
                // The byte array overload pushes the bytes as a Lua string. Lua strings hold
                // arbitrary bytes, so the Lua side receives the array's contents as a string
                // value.
                Lua.lua_pushstring(rawL, p1);
                if (Lua.lua_pcall(rawL, 2, 1, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                bool flag = Lua.lua_toboolean(rawL, oldTop + 1);
                Lua.lua_settop(rawL, oldTop - 1);
                return flag;
            }
        }

        /// <summary>
        /// Calls the Lua function with two strings, p0 then p1, and takes no results.
        /// </summary>
        public void __Gen_Delegate_Imp5(string p0, string p1)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                Lua.lua_getref(rawL, this.luaReference);
                Lua.lua_pushstring(rawL, p0);
                Lua.lua_pushstring(rawL, p1);
                if (Lua.lua_pcall(rawL, 2, 0, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// Calls the Lua function with an integer, a string and another integer in that order, and
        /// takes no results.
        /// </summary>
        public void __Gen_Delegate_Imp6(int p0, string p1, int p2)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                Lua.lua_getref(rawL, this.luaReference);
                Lua.xlua_pushinteger(rawL, p0);
                Lua.lua_pushstring(rawL, p1);
                Lua.xlua_pushinteger(rawL, p2);
                if (Lua.lua_pcall(rawL, 3, 0, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// Calls the Lua function with no arguments and returns its first result as an int.
        /// </summary>
        public int __Gen_Delegate_Imp7()
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                Lua.lua_getref(rawL, this.luaReference);
                if (Lua.lua_pcall(rawL, 0, 1, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                // Read at oldTop + 1, where the single requested result replaced the function, and
                // taken before the stack is reset.
                int num2 = Lua.xlua_tointeger(rawL, oldTop + 1);
                Lua.lua_settop(rawL, oldTop - 1);
                return num2;
            }
        }

        /// <summary>
        /// Calls the Lua function with one bool and takes no results.
        /// </summary>
        public void __Gen_Delegate_Imp8(bool p0)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                Lua.lua_getref(rawL, this.luaReference);
                Lua.lua_pushboolean(rawL, p0);
                if (Lua.lua_pcall(rawL, 1, 0, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                Lua.lua_settop(rawL, oldTop - 1);
            }
        }

        /// <summary>
        /// Calls the Lua function with two strings and an object, and returns its first result as a
        /// bool.
        /// </summary>
        public bool __Gen_Delegate_Imp9(string p0, string p1, object p2)
        {
            IntPtr rawL = this.luaEnv.rawL;
            lock (this.luaEnv.luaEnvLock)
            {
                int oldTop = Lua.load_error_func(rawL, this.errorFuncRef);
                ObjectTranslator translator = this.luaEnv.translator;
                Lua.lua_getref(rawL, this.luaReference);
                Lua.lua_pushstring(rawL, p0);
                Lua.lua_pushstring(rawL, p1);
                // The third argument is typed object, so PushAny handles it, while the two strings
                // use direct Lua pushes.
                translator.PushAny(rawL, p2);
                if (Lua.lua_pcall(rawL, 3, 1, oldTop) != 0)
                {
                    this.luaEnv.ThrowExceptionFromError(oldTop - 1);
                }
                bool flag = Lua.lua_toboolean(rawL, oldTop + 1);
                Lua.lua_settop(rawL, oldTop - 1);
                return flag;
            }
        }

        /// <summary>
        /// Runs once, before the type is first used. It replaces the list with an empty array and
        /// sets Gen_Flag after the field initializers have already set it to false.
        /// </summary>
        static DelegateBridge()
        {
            DelegateBridgeList = new DelegateBridge[0];
            Gen_Flag = true;
        }
    }
}

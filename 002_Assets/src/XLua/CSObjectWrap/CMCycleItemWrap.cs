/*
 * Exposes CMCycleItem to Lua by registering static callbacks that move values between the Lua
 * stack and the C# object. __Register runs first and binds six instance methods, five instance
 * getters and four instance setters onto the object metatable, then the constructor and the static
 * current getter and setter onto the class table. Each callback finds the ObjectTranslator for the
 * Lua state, reads its arguments by stack position, calls or touches the C# member, and pushes any
 * result. Every C# exception is caught and turned into a Lua error carrying the exception text.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace XLua.CSObjectWrap
{
	public class CMCycleItemWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Type type = typeof(CMCycleItem);
			// The counts 6, 5 and 4 match the method, getter and setter registrations below, so
			// adding or removing a binding means updating these numbers too.
			Utils.BeginObjectRegister(type, L, translator, 0, 6, 5, 4, -1);

			// Registrations at -3 go to the method table, at -2 to getters and at -1 to setters;
			// m_t, scrollView, onChange and DepthTime appear in both, while Value has only a
			// getter and stays read-only from Lua.
			Utils.RegisterFunc(L, -3, "TriggerCallbacks", new LuaDLL.lua_CSFunction(_m_TriggerCallbacks));
			Utils.RegisterFunc(L, -3, "UpdateItem", new LuaDLL.lua_CSFunction(_m_UpdateItem));
			Utils.RegisterFunc(L, -3, "CalculateDepths", new LuaDLL.lua_CSFunction(_m_CalculateDepths));
			Utils.RegisterFunc(L, -3, "OnInitializeItem", new LuaDLL.lua_CSFunction(_m_OnInitializeItem));
			Utils.RegisterFunc(L, -3, "OpenChangeDepths", new LuaDLL.lua_CSFunction(_m_OpenChangeDepths));
			Utils.RegisterFunc(L, -3, "CloseChangeDepths", new LuaDLL.lua_CSFunction(_m_CloseChangeDepths));

			Utils.RegisterFunc(L, -2, "Value", new LuaDLL.lua_CSFunction(_g_get_Value));
			Utils.RegisterFunc(L, -2, "m_t", new LuaDLL.lua_CSFunction(_g_get_m_t));
			Utils.RegisterFunc(L, -2, "scrollView", new LuaDLL.lua_CSFunction(_g_get_scrollView));
			Utils.RegisterFunc(L, -2, "onChange", new LuaDLL.lua_CSFunction(_g_get_onChange));
			Utils.RegisterFunc(L, -2, "DepthTime", new LuaDLL.lua_CSFunction(_g_get_DepthTime));

			Utils.RegisterFunc(L, -1, "m_t", new LuaDLL.lua_CSFunction(_s_set_m_t));
			Utils.RegisterFunc(L, -1, "scrollView", new LuaDLL.lua_CSFunction(_s_set_scrollView));
			Utils.RegisterFunc(L, -1, "onChange", new LuaDLL.lua_CSFunction(_s_set_onChange));
			Utils.RegisterFunc(L, -1, "DepthTime", new LuaDLL.lua_CSFunction(_s_set_DepthTime));

			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			// The trailing 1, 1, 1 match the single constructor and the one static getter and
			// setter for current registered next.
			Utils.BeginClassRegister(type, L, new LuaDLL.lua_CSFunction(__CreateInstance), 1, 1, 1);
			Utils.RegisterFunc(L, -2, "current", new LuaDLL.lua_CSFunction(_g_get_current));
			Utils.RegisterFunc(L, -1, "current", new LuaDLL.lua_CSFunction(_s_set_current));
			Utils.EndClassRegister(type, L, translator);
		}

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// A new instance is built only when exactly one value is on the stack; any other
				// count skips this branch and reaches the invalid-arguments error below.
				if (LuaDLL.Lua.lua_gettop(L) == 1)
				{
					CMCycleItem instance = new CMCycleItem();
					// Returning 1 tells Lua that one result, the pushed object, sits on the stack.
					translator.Push(L, instance);
					return 1;
				}
			}
			catch (Exception e)
			{
				// luaL_error raises a Lua error, so its return value exists only to satisfy the
				// callback signature.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to CMCycleItem constructor!");
		}

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_TriggerCallbacks(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Stack slot 1 holds the receiver, as Lua method-call syntax puts the object
				// first; a value of another type makes the cast throw, which the catch turns into
				// a Lua error.
				CMCycleItem self = (CMCycleItem)translator.FastGetCSObj(L, 1);
				self.TriggerCallbacks();
				// Zero results because TriggerCallbacks returns nothing to Lua.
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_UpdateItem(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMCycleItem self = (CMCycleItem)translator.FastGetCSObj(L, 1);
				// Lua numbers arrive as double and are narrowed to float here, so precision beyond
				// float is lost.
				float refresht = (float)LuaDLL.Lua.lua_tonumber(L, 2);
				CMCycleScrollView.StateData a;
				// Both state arguments are read through the generic Get so the translator can
				// convert slots 3 and 4 into StateData values; a is passed before b, matching
				// their stack order.
				translator.Get<CMCycleScrollView.StateData>(L, 3, out a);
				CMCycleScrollView.StateData b;
				translator.Get<CMCycleScrollView.StateData>(L, 4, out b);
				self.UpdateItem(refresht, a, b);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_CalculateDepths(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMCycleItem self = (CMCycleItem)translator.FastGetCSObj(L, 1);
				// Y is read from slot 2 and X from slot 3, so Lua callers must pass them in that
				// order, followed by the float at slot 4.
				int sinceY = LuaDLL.Lua.xlua_tointeger(L, 2);
				int sinceX = LuaDLL.Lua.xlua_tointeger(L, 3);
				float m_t = (float)LuaDLL.Lua.lua_tonumber(L, 4);
				self.CalculateDepths(sinceY, sinceX, m_t);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_OnInitializeItem(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMCycleItem self = (CMCycleItem)translator.FastGetCSObj(L, 1);
				// GetObject is given the expected type so the translator can convert slot 2 to a
				// GameObject before the cast.
				GameObject go = (GameObject)translator.GetObject(L, 2, typeof(GameObject));
				// The wrap name comes from slot 3 as a Lua string.
				string wrapName = LuaDLL.Lua.lua_tostring(L, 3);
				self.OnInitializeItem(go, wrapName);
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_OpenChangeDepths(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMCycleItem self = (CMCycleItem)translator.FastGetCSObj(L, 1);
				self.OpenChangeDepths();
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _m_CloseChangeDepths(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMCycleItem self = (CMCycleItem)translator.FastGetCSObj(L, 1);
				self.CloseChangeDepths();
				return 0;
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get_Value(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMCycleItem self = (CMCycleItem)translator.FastGetCSObj(L, 1);
				// Value is pushed as a Lua string; the getter then reports one result.
				LuaDLL.Lua.lua_pushstring(L, self.Value);
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get_current(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// current is static, so no receiver is read and the stored object is pushed as is.
				translator.Push(L, CMCycleItem.current);
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get_m_t(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMCycleItem self = (CMCycleItem)translator.FastGetCSObj(L, 1);
				// The float widens to a Lua number without loss.
				LuaDLL.Lua.lua_pushnumber(L, self.m_t);
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get_scrollView(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMCycleItem self = (CMCycleItem)translator.FastGetCSObj(L, 1);
				// scrollView is pushed as a translator-managed object, letting Lua call its bound
				// members.
				translator.Push(L, self.scrollView);
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get_onChange(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMCycleItem self = (CMCycleItem)translator.FastGetCSObj(L, 1);
				// The list itself is pushed, so Lua code that changes it changes the same onChange
				// list the item holds.
				translator.Push(L, self.onChange);
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _g_get_DepthTime(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMCycleItem self = (CMCycleItem)translator.FastGetCSObj(L, 1);
				// DepthTime travels as a Lua integer.
				LuaDLL.Lua.xlua_pushinteger(L, self.DepthTime);
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_current(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// With no receiver for a static field, the new value is at slot 1 rather than slot
				// 2.
				CMCycleItem.current = (CMCycleItem)translator.GetObject(L, 1, typeof(CMCycleItem));
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			// Setters push nothing, so they report zero results.
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_m_t(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMCycleItem self = (CMCycleItem)translator.FastGetCSObj(L, 1);
				// As with the getter, the incoming Lua number is narrowed to float before storing.
				self.m_t = (float)LuaDLL.Lua.lua_tonumber(L, 2);
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_scrollView(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMCycleItem self = (CMCycleItem)translator.FastGetCSObj(L, 1);
				// Slot 2 is converted to CMCycleScrollView by the translator before it replaces
				// the current reference.
				self.scrollView = (CMCycleScrollView)translator.GetObject(L, 2, typeof(CMCycleScrollView));
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_onChange(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMCycleItem self = (CMCycleItem)translator.FastGetCSObj(L, 1);
				// This replaces the whole onChange list with the object from slot 2 instead of
				// adding to the existing list.
				self.onChange = (List<EventDelegate>)translator.GetObject(L, 2, typeof(List<EventDelegate>));
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		private static int _s_set_DepthTime(IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				CMCycleItem self = (CMCycleItem)translator.FastGetCSObj(L, 1);
				// xlua_tointeger reads slot 2 as an integer before assigning it to DepthTime.
				self.DepthTime = LuaDLL.Lua.xlua_tointeger(L, 2);
			}
			catch (Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}
	}
}

/*
 * Exposes AGE.AGELuaInteraction to Lua through xLua. __Register leaves the instance side empty and
 * fills a class table with a constructor callback and three static functions. Each callback finds
 * the ObjectTranslator for the Lua state, reads its arguments from the stack by position, calls
 * the matching static C# method and pushes any result. Exceptions become Lua errors through
 * luaL_error.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
	public class AGEAGELuaInteractionWrap
	{
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(AGE.AGELuaInteraction);
			// The zero counts and null arrays give instances no methods, getters or setters.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(type, L, new XLua.LuaDLL.lua_CSFunction(__CreateInstance), 4, 0, 0);
			// -4 addresses the class table that BeginClassRegister left below its three helper
			// tables on the stack.
			Utils.RegisterFunc(L, -4, "GetEventCountByBaseEvent", new XLua.LuaDLL.lua_CSFunction(_m_GetEventCountByBaseEvent_xlua_st_));
			Utils.RegisterFunc(L, -4, "GetDurationEventLength", new XLua.LuaDLL.lua_CSFunction(_m_GetDurationEventLength_xlua_st_));
			Utils.RegisterFunc(L, -4, "AddLuaBaseEventType", new XLua.LuaDLL.lua_CSFunction(_m_AddLuaBaseEventType_xlua_st_));
			Utils.EndClassRegister(type, L, translator);
		}

		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Calling the class table passes the table itself as argument 1, so a top of 1
				// means no constructor arguments; any other count falls through to the
				// invalid-arguments error.
				if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					AGE.AGELuaInteraction instance = new AGE.AGELuaInteraction();
					translator.Push(L, instance);
					return 1;
				}
			}
			catch (System.Exception ex)
			{
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
			return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to AGE.AGELuaInteraction constructor!");
		}

		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _m_GetEventCountByBaseEvent_xlua_st_(System.IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// Argument 1 is converted by the translator; a value of the wrong type makes the
				// cast throw, which is reported as a Lua error.
				AGE.BaseEvent baseEvent = (AGE.BaseEvent)translator.GetObject(L, 1, typeof(AGE.BaseEvent));
				int count = AGE.AGELuaInteraction.GetEventCountByBaseEvent(baseEvent);
				XLua.LuaDLL.Lua.xlua_pushinteger(L, count);
				return 1;
			}
			catch (System.Exception ex)
			{
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _m_GetDurationEventLength_xlua_st_(System.IntPtr L)
		{
			try
			{
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				AGE.DurationEvent dEvent = (AGE.DurationEvent)translator.GetObject(L, 1, typeof(AGE.DurationEvent));
				float length = AGE.AGELuaInteraction.GetDurationEventLength(dEvent);
				XLua.LuaDLL.Lua.lua_pushnumber(L, length);
				return 1;
			}
			catch (System.Exception ex)
			{
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int _m_AddLuaBaseEventType_xlua_st_(System.IntPtr L)
		{
			try
			{
				// Arguments 1 to 5 are read by position; missing or nil flags read as false.
				string typeName = XLua.LuaDLL.Lua.lua_tostring(L, 1);
				bool supportManulOpt = XLua.LuaDLL.Lua.lua_toboolean(L, 2);
				bool paramWithStartTime = XLua.LuaDLL.Lua.lua_toboolean(L, 3);
				bool variableLength = XLua.LuaDLL.Lua.lua_toboolean(L, 4);
				int colorIndex = XLua.LuaDLL.Lua.xlua_tointeger(L, 5);
				AGE.AGELuaInteraction.AddLuaBaseEventType(typeName, supportManulOpt, paramWithStartTime, variableLength, colorIndex);
				// Nothing is pushed, so the Lua call returns no values.
				return 0;
			}
			catch (System.Exception ex)
			{
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
			}
		}
	}
}

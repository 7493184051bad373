/*
 * Makes TweenAlpha usable from Lua through xLua. Objects get two methods and read/write access to
 * the float fields value, from and to, and the class table gains the static Begin. Each callback
 * pulls its receiver or arguments from the Lua stack, calls the C# member and returns the number
 * of values pushed. C# exceptions become Lua errors. Floats are widened to Lua numbers on read and
 * narrowed back to float on write.
 */
using System;


using XLua;



namespace XLua.CSObjectWrap
{
    using LuaDLL = XLua.LuaDLL.Lua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    public class TweenAlphaWrap 
    {
		public TweenAlphaWrap()
		{
		}
		
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(TweenAlpha);
			// The counts 0, 2, 3 and 3 match the two methods and the three getter/setter pairs
			// registered below. Change them together with the RegisterFunc calls.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 3, 3, -1);
			
			
			Utils.RegisterFunc(L, -3, "SetStartToCurrentValue", _m_SetStartToCurrentValue);
			Utils.RegisterFunc(L, -3, "SetEndToCurrentValue", _m_SetEndToCurrentValue);
			
			
			// Each of value, from and to has both a getter at -2 and a setter at -1, so all three
			// are readable and assignable from Lua.
			Utils.RegisterFunc(L, -2, "value", _g_get_value);
            Utils.RegisterFunc(L, -2, "from", _g_get_from);
            Utils.RegisterFunc(L, -2, "to", _g_get_to);
			
			Utils.RegisterFunc(L, -1, "value", _s_set_value);
            Utils.RegisterFunc(L, -1, "from", _s_set_from);
            Utils.RegisterFunc(L, -1, "to", _s_set_to);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The class field count is 2 here, one more than a class with no statics. The extra
		    // slot is for Begin. Slot -4 is the class table itself while the four class-register
		    // tables are on the stack, which makes Begin callable as TweenAlpha.Begin(...).
		    Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			Utils.RegisterFunc(L, -4, "Begin", _m_Begin_xlua_st_);
            
			
			Utils.EndClassRegister(type, L, translator);
        }

		
		/// <summary>
		/// The only accepted shape is the class table alone on the stack, meaning no user
		/// arguments. Any other count ends in the invalid-arguments error below.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    if(LuaDLL.lua_gettop(L) == 1)
				{
					TweenAlpha gen_ret = new TweenAlpha();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaDLL.luaL_error(L, "invalid arguments to TweenAlpha constructor!");
            
        }
		
		
        /// <summary>
        /// As a static function, Begin has no receiver, so its arguments start at slot 1. For
        /// example, TweenAlpha.Begin(go, 1, 0) reads _go from slot 1, _from = 1f and _to = 0f. It
        /// then pushes the returned TweenAlpha as the single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Begin_xlua_st_(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
            
                
                {
                    // A non-GameObject object in slot 1 makes this cast throw, which is reported
                    // as a Lua error.
                    UnityEngine.GameObject _go = (UnityEngine.GameObject)translator.GetObject(L, 1, typeof(UnityEngine.GameObject));
                    // lua_tonumber yields 0 for a value that is neither a number nor a numeric
                    // string, so a missing argument becomes 0f rather than an error. The double is
                    // then narrowed to float.
                    float _from = (float)LuaDLL.lua_tonumber(L, 2);
                    float _to = (float)LuaDLL.lua_tonumber(L, 3);
                    
                    
                    TweenAlpha gen_ret = TweenAlpha.Begin( _go, _from, _to );
                    translator.Push(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }

            
        }
        
        
		/// <summary>
		/// A zero-argument forward to SetStartToCurrentValue on the receiver in slot 1.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetStartToCurrentValue(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TweenAlpha gen_to_be_invoked = (TweenAlpha)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    
                    gen_to_be_invoked.SetStartToCurrentValue(  );

					
					
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		/// <summary>
		/// A zero-argument forward to SetEndToCurrentValue; it returns nothing to Lua.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_SetEndToCurrentValue(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TweenAlpha gen_to_be_invoked = (TweenAlpha)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    
                    gen_to_be_invoked.SetEndToCurrentValue(  );

					
					
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// The float is widened to a Lua double when pushed. A stored 0.1f therefore reads back in
        /// Lua as about 0.100000001, not exactly 0.1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_value(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TweenAlpha gen_to_be_invoked = (TweenAlpha)translator.FastGetCSObj(L, 1);
			
                LuaDLL.lua_pushnumber(L, gen_to_be_invoked.value);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_from(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TweenAlpha gen_to_be_invoked = (TweenAlpha)translator.FastGetCSObj(L, 1);
			
                LuaDLL.lua_pushnumber(L, gen_to_be_invoked.from);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_to(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TweenAlpha gen_to_be_invoked = (TweenAlpha)translator.FastGetCSObj(L, 1);
			
                LuaDLL.lua_pushnumber(L, gen_to_be_invoked.to);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// The Lua number in slot 2 is narrowed to float. So assigning 0.3 stores the nearest
        /// float, and assigning a non-number stores 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_value(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TweenAlpha gen_to_be_invoked = (TweenAlpha)translator.FastGetCSObj(L, 1);
			
                gen_to_be_invoked.value = (float)LuaDLL.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same narrowing rule as _s_set_value, applied to from.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_from(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TweenAlpha gen_to_be_invoked = (TweenAlpha)translator.FastGetCSObj(L, 1);
			
                gen_to_be_invoked.from = (float)LuaDLL.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same narrowing rule as _s_set_value, applied to to.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_to(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TweenAlpha gen_to_be_invoked = (TweenAlpha)translator.FastGetCSObj(L, 1);
			
                gen_to_be_invoked.to = (float)LuaDLL.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}

/*
 * Binds UIGameObjSheet to Lua through xLua. __Register maps SetIndex, GetIndex, GetGameObject and
 * GetComponent to method callbacks and the Objs and Mode members to getter and setter callbacks,
 * and it installs __CreateInstance as the constructor. Every callback follows one pattern: find
 * the ObjectTranslator for the state and read the instance from stack slot 1. It then converts the
 * remaining slots into C# arguments, calls through, pushes any result and returns how many values
 * it pushed. Exceptions are caught and passed to luaL_error, so Lua code sees a script error
 * carrying the C# exception text.
 */
using System;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class UIGameObjSheetWrap
    {
        public UIGameObjSheetWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(UIGameObjSheet);
            // The counts are zero metamethods, four methods, two getters and two setters, matching
            // the registrations below. Keep them in step whenever the exposed members change.
            Utils.BeginObjectRegister(type, L, translator, 0, 4, 2, 2, -1);

            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetIndex", _m_SetIndex);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetIndex", _m_GetIndex);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetGameObject", _m_GetGameObject);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetComponent", _m_GetComponent);
            
			
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Objs", _g_get_Objs);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Mode", _g_get_Mode);
            
			
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Objs", _s_set_Objs);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Mode", _s_set_Mode);
            
			
			
            Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);

            // The class side gets only the creator, with no static getters or setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
			
			
            
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Lua calls the constructor with the class table as the sole stack value, so exactly one
        /// value means no constructor arguments. Anything else falls through to the
        /// invalid-arguments error after the try block.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    UIGameObjSheet gen_ret = new UIGameObjSheet();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UIGameObjSheet constructor!");
            
        }
        
		
        /// <summary>
        /// Slot 2 is read as an integer and handed to SetIndex. For example, sheet:SetIndex(3)
        /// passes 3. Nothing is pushed, so the callback returns zero results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetIndex(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIGameObjSheet gen_to_be_invoked = (UIGameObjSheet)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    int _id = LuaDLL.Lua.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SetIndex( _id );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// GetIndex takes nothing beyond the instance. Its int result is pushed as a Lua integer,
        /// giving Lua exactly one return value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetIndex(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIGameObjSheet gen_to_be_invoked = (UIGameObjSheet)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                    
                    int gen_ret = gen_to_be_invoked.GetIndex(  );
                    
                    
                    LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                        
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Slot 2 is the integer offset passed to GetGameObject. The returned GameObject goes
        /// through translator.Push because it is not a Lua primitive.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetGameObject(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIGameObjSheet gen_to_be_invoked = (UIGameObjSheet)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    int _off = LuaDLL.Lua.xlua_tointeger(L, 2);
                    
                        UnityEngine.GameObject gen_ret = gen_to_be_invoked.GetGameObject( _off );
                    translator.Push(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Two arguments follow the instance, in a fixed order: slot 2 is the integer offset and
        /// slot 3 the component name. For example, sheet:GetComponent(1, "Text") gives _off 1 and
        /// _com "Text".
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetComponent(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIGameObjSheet gen_to_be_invoked = (UIGameObjSheet)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    int _off = LuaDLL.Lua.xlua_tointeger(L, 2);
                    string _com = LuaDLL.Lua.lua_tostring(L, 3);
                    
                        // The Component result is pushed through the translator, so Lua receives
                        // one value whatever the concrete component type is.
                        UnityEngine.Component gen_ret = gen_to_be_invoked.GetComponent( _off, _com );
                    translator.Push(L, gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
        /// <summary>
        /// This getter pushes the Objs GameObject[] through the translator as a single return
        /// value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Objs(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIGameObjSheet gen_to_be_invoked = (UIGameObjSheet)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Objs);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Mode is the nested EMode enum, so it is pushed through the translator rather than with
        /// an integer push.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Mode(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIGameObjSheet gen_to_be_invoked = (UIGameObjSheet)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Mode);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// The translator converts slot 2 to GameObject[] before it is assigned to Objs. A
        /// conversion that throws ends up as a Lua error through the catch.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Objs(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIGameObjSheet gen_to_be_invoked = (UIGameObjSheet)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Objs = (UnityEngine.GameObject[])translator.GetObject(L, 2, typeof(UnityEngine.GameObject[]));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Mode(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                UIGameObjSheet gen_to_be_invoked = (UIGameObjSheet)translator.FastGetCSObj(L, 1);
                // translator.Get converts slot 2 into an EMode before Mode is written. If that
                // conversion throws, the assignment is skipped and the caller receives a Lua
                // error.
                UIGameObjSheet.EMode gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Mode = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		
		
		
    }
}

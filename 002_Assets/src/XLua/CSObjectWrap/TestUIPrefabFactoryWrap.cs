/*
 * Makes TestUIPrefabFactory usable from Lua scripts through xLua. __Register fills the per-object
 * method, getter and setter tables and a class table whose constructor is __CreateInstance, and
 * Lua sees these names only after that has run. Every callback follows one path: it finds the
 * ObjectTranslator for the Lua state and takes the target object from stack slot 1. It then reads
 * the remaining arguments from slots 2 and up, calls the C# member, and returns how many values it
 * pushed. Any C# exception along the way is turned into a Lua error instead of escaping into
 * native code.
 */
using System;


using XLua;



namespace XLua.CSObjectWrap
{
    using LuaDLL = XLua.LuaDLL.Lua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    /// <summary>
    /// Holds only static callbacks. The public parameterless constructor creates no state and plays
    /// no part in binding.
    /// </summary>
    public class TestUIPrefabFactoryWrap 
    {
		public TestUIPrefabFactoryWrap()
		{
		}
		
		/// <summary>
		/// Registration has to stay in this order. BeginObjectRegister pushes the object tables,
		/// which the calls below address by relative stack index, and EndObjectRegister closes
		/// them. Only after that does the class registration open its own tables.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
			// A translator belongs to one Lua state, so each callback looks it up again from L
			// rather than caching one globally.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(TestUIPrefabFactory);
			// The counts 0, 14, 4 and 4 are the metamethod, method, getter and setter totals. They
			// match the registrations below: fourteen methods, four getters and four setters.
			// Change them together with any added or removed RegisterFunc call.
			Utils.BeginObjectRegister(type, L, translator, 0, 14, 4, 4, -1);
			
			
			// Slot -3 is the method table while the object tables are on the stack, so Lua's
			// obj:Init() resolves to _m_Init.
			Utils.RegisterFunc(L, -3, "Init", _m_Init);
			Utils.RegisterFunc(L, -3, "UnInit", _m_UnInit);
			Utils.RegisterFunc(L, -3, "GenerateButton", _m_GenerateButton);
			Utils.RegisterFunc(L, -3, "GenerateToggle", _m_GenerateToggle);
			Utils.RegisterFunc(L, -3, "OutputInfo", _m_OutputInfo);
			Utils.RegisterFunc(L, -3, "ChangeControlLabelContent", _m_ChangeControlLabelContent);
			Utils.RegisterFunc(L, -3, "RemoveControl", _m_RemoveControl);
			Utils.RegisterFunc(L, -3, "ClearControls", _m_ClearControls);
			Utils.RegisterFunc(L, -3, "ClearInfos", _m_ClearInfos);
			Utils.RegisterFunc(L, -3, "MoveRelative", _m_MoveRelative);
			Utils.RegisterFunc(L, -3, "RepositionControls", _m_RepositionControls);
			Utils.RegisterFunc(L, -3, "RepositionPrefabs", _m_RepositionPrefabs);
			Utils.RegisterFunc(L, -3, "GetCacheGameObject", _m_GetCacheGameObject);
			Utils.RegisterFunc(L, -3, "GetCacheComponent", _m_GetCacheComponent);
			
			
			// Slot -2 is the getter table. Each field name is registered here and again in the
			// setter table, so both reading and assigning obj.uiControlTable route through C#.
			Utils.RegisterFunc(L, -2, "uiControlTable", _g_get_uiControlTable);
            Utils.RegisterFunc(L, -2, "uiInfoTable", _g_get_uiInfoTable);
            Utils.RegisterFunc(L, -2, "uiAniObj", _g_get_uiAniObj);
            Utils.RegisterFunc(L, -2, "uiPrefabs", _g_get_uiPrefabs);
			
			// Slot -1 is the setter table. Its names must match the getter entries above, or a
			// field becomes read-only or write-only from Lua.
			Utils.RegisterFunc(L, -1, "uiControlTable", _s_set_uiControlTable);
            Utils.RegisterFunc(L, -1, "uiInfoTable", _s_set_uiInfoTable);
            Utils.RegisterFunc(L, -1, "uiAniObj", _s_set_uiAniObj);
            Utils.RegisterFunc(L, -1, "uiPrefabs", _s_set_uiPrefabs);
            
			
			// Must come after every object-table registration, because the relative indices -3, -2
			// and -1 are only valid until this call.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Opens the class table with __CreateInstance as the function Lua runs when the class
		    // itself is called. The 0, 0 means no static getters or setters are exposed.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.EndClassRegister(type, L, translator);
        }

		
		/// <summary>
		/// Calling the class from Lua passes the class table as the only argument. So a stack top
		/// of exactly 1 means no user arguments. For example, TestUIPrefabFactory() has top 1 and
		/// yields a new instance. TestUIPrefabFactory(5) has top 2 and falls through to the
		/// invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    if(LuaDLL.lua_gettop(L) == 1)
				{
					TestUIPrefabFactory gen_ret = new TestUIPrefabFactory();
					translator.Push(L, gen_ret);
                    
					// One value, the new object, is left for Lua.
					return 1;
				}
				
			} catch(System.Exception gen_e) {
				// luaL_error raises the Lua error itself, and the int return only satisfies the
				// callback signature. The exception text, including its stack trace, follows the
				// "c# exception:" prefix.
				return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
			}
			// Reached only when the argument count did not match the one supported constructor
			// shape.
			return LuaDLL.luaL_error(L, "invalid arguments to TestUIPrefabFactory constructor!");
            
        }
		
		
        
		/// <summary>
		/// Slot 1 is the receiver from a colon call such as factory:Init(). Returning 0 tells Lua
		/// the call produced no results.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Init(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TestUIPrefabFactory gen_to_be_invoked = (TestUIPrefabFactory)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    
                    gen_to_be_invoked.Init(  );

					
					
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		/// <summary>
		/// Same shape as _m_Init, forwarding to UnInit with no arguments and no results.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_UnInit(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TestUIPrefabFactory gen_to_be_invoked = (TestUIPrefabFactory)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    
                    gen_to_be_invoked.UnInit(  );

					
					
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		/// <summary>
		/// The button text comes from slot 2. lua_tostring turns a Lua number into its string form,
		/// and a nil there arrives as null. The created UIButton is pushed as the single result; a
		/// null return reaches Lua as nil.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GenerateButton(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TestUIPrefabFactory gen_to_be_invoked = (TestUIPrefabFactory)translator.FastGetCSObj(L, 1);
                
                
                string _text = LuaDLL.lua_tostring(L, 2);
                
                    UIButton gen_ret = gen_to_be_invoked.GenerateButton( _text );
                    translator.Push(L, gen_ret);
                    
                

                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		/// <summary>
		/// Same flow as _m_GenerateButton, returning the UIToggle built from the text in slot 2.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GenerateToggle(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TestUIPrefabFactory gen_to_be_invoked = (TestUIPrefabFactory)translator.FastGetCSObj(L, 1);
                
                
                string _text = LuaDLL.lua_tostring(L, 2);
                
                    UIToggle gen_ret = gen_to_be_invoked.GenerateToggle( _text );
                    translator.Push(L, gen_ret);
                    
                

                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		/// <summary>
		/// The order is fixed by stack position: slot 2 becomes the label and slot 3 the text. A
		/// call with only one argument passes null for the text.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OutputInfo(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TestUIPrefabFactory gen_to_be_invoked = (TestUIPrefabFactory)translator.FastGetCSObj(L, 1);
                
                
                string _label = LuaDLL.lua_tostring(L, 2);
                string _text = LuaDLL.lua_tostring(L, 3);
                
                gen_to_be_invoked.OutputInfo( _label, _text );
                    
                

                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		/// <summary>
		/// Slot 2 names the control and slot 3 carries the new label content; nothing is returned
		/// to Lua.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ChangeControlLabelContent(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TestUIPrefabFactory gen_to_be_invoked = (TestUIPrefabFactory)translator.FastGetCSObj(L, 1);
                
                
                string _name = LuaDLL.lua_tostring(L, 2);
                string _content = LuaDLL.lua_tostring(L, 3);
                
                gen_to_be_invoked.ChangeControlLabelContent( _name, _content );
                    
                

                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		/// <summary>
		/// The control name is read from slot 2, and the call reports no result back to Lua.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RemoveControl(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TestUIPrefabFactory gen_to_be_invoked = (TestUIPrefabFactory)translator.FastGetCSObj(L, 1);
                
                
                string _name = LuaDLL.lua_tostring(L, 2);
                
                gen_to_be_invoked.RemoveControl( _name );
                    
                

                
                return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		/// <summary>
		/// A zero-argument forward to ClearControls.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ClearControls(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TestUIPrefabFactory gen_to_be_invoked = (TestUIPrefabFactory)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    
                    gen_to_be_invoked.ClearControls(  );

					
					
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		/// <summary>
		/// A zero-argument forward to ClearInfos.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ClearInfos(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TestUIPrefabFactory gen_to_be_invoked = (TestUIPrefabFactory)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    
                    gen_to_be_invoked.ClearInfos(  );

					
					
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		/// <summary>
		/// Unlike the string arguments, the offset is read with translator.Get, which fills the
		/// Vector3 struct from whatever Lua value sits in slot 2. A value it cannot convert ends in
		/// the catch below as a Lua error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_MoveRelative(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TestUIPrefabFactory gen_to_be_invoked = (TestUIPrefabFactory)translator.FastGetCSObj(L, 1);
                
                
                UnityEngine.Vector3 _amount;translator.Get(L, 2, out _amount);
                
                
                {
                    
                    gen_to_be_invoked.MoveRelative( _amount );
                    
                    

                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		/// <summary>
		/// A zero-argument forward to RepositionControls.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RepositionControls(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TestUIPrefabFactory gen_to_be_invoked = (TestUIPrefabFactory)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    
                    gen_to_be_invoked.RepositionControls(  );

					
					
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		/// <summary>
		/// A zero-argument forward to RepositionPrefabs.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RepositionPrefabs(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TestUIPrefabFactory gen_to_be_invoked = (TestUIPrefabFactory)translator.FastGetCSObj(L, 1);
                
                
                
                {
                    
                    gen_to_be_invoked.RepositionPrefabs(  );
                    
					
					
					
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Looks up a cached GameObject by the string in slot 2 and returns it as one Lua value, or
		/// nil when the result is null.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetCacheGameObject(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TestUIPrefabFactory gen_to_be_invoked = (TestUIPrefabFactory)translator.FastGetCSObj(L, 1);
                
                
                string _key = LuaDLL.lua_tostring(L, 2);
                
                    UnityEngine.GameObject gen_ret = gen_to_be_invoked.GetCacheGameObject( _key );
                    translator.Push(L, gen_ret);
                    
                

                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		/// <summary>
		/// Two string arguments, the key in slot 2 and the value in slot 3. The Component result is
		/// pushed through the translator like the other object returns.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetCacheComponent(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TestUIPrefabFactory gen_to_be_invoked = (TestUIPrefabFactory)translator.FastGetCSObj(L, 1);
                
                
                string _key = LuaDLL.lua_tostring(L, 2);
                string _value = LuaDLL.lua_tostring(L, 3);
                
                    UnityEngine.Component gen_ret = gen_to_be_invoked.GetCacheComponent( _key, _value );
                    translator.Push(L, gen_ret);
                    
                

                
                return 1;
            } catch (System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
        /// <summary>
        /// The push happens inside the try, and the success path falls through to return 1, so
        /// exactly one value, the UITable, reaches Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_uiControlTable(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TestUIPrefabFactory gen_to_be_invoked = (TestUIPrefabFactory)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.uiControlTable);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same getter pattern, pushing the uiInfoTable field.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_uiInfoTable(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TestUIPrefabFactory gen_to_be_invoked = (TestUIPrefabFactory)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.uiInfoTable);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the uiAniObj Transform.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_uiAniObj(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TestUIPrefabFactory gen_to_be_invoked = (TestUIPrefabFactory)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.uiAniObj);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the uiPrefabs UITable.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_uiPrefabs(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TestUIPrefabFactory gen_to_be_invoked = (TestUIPrefabFactory)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.uiPrefabs);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// For a field assignment from Lua, the object is in slot 1 and the new value in slot 2.
        /// The cast to UITable throws on an object of another type, and that becomes a Lua error
        /// rather than a silent skip.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_uiControlTable(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TestUIPrefabFactory gen_to_be_invoked = (TestUIPrefabFactory)translator.FastGetCSObj(L, 1);
			
                gen_to_be_invoked.uiControlTable = (UITable)translator.GetObject(L, 2, typeof(UITable));
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns uiInfoTable from slot 2 with the same UITable cast.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_uiInfoTable(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TestUIPrefabFactory gen_to_be_invoked = (TestUIPrefabFactory)translator.FastGetCSObj(L, 1);
			
                gen_to_be_invoked.uiInfoTable = (UITable)translator.GetObject(L, 2, typeof(UITable));
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The same setter pattern, but converted and cast as UnityEngine.Transform.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_uiAniObj(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TestUIPrefabFactory gen_to_be_invoked = (TestUIPrefabFactory)translator.FastGetCSObj(L, 1);
			
                gen_to_be_invoked.uiAniObj = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Assigns uiPrefabs from slot 2. It uses the UITable cast like the other two table fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_uiPrefabs(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                TestUIPrefabFactory gen_to_be_invoked = (TestUIPrefabFactory)translator.FastGetCSObj(L, 1);
			
                gen_to_be_invoked.uiPrefabs = (UITable)translator.GetObject(L, 2, typeof(UITable));
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}

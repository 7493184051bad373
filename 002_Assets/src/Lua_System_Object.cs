/// <summary>
/// Exposes System.Object to Lua. reg builds the type table, adds ReferenceEquals_s as a member, and
/// then creates the metatable with constructor as the function that makes new objects. Each method
/// first checks its static DelegateBridge field. When that field is set, the whole call goes to the
/// bridge and the method's own body is skipped.
/// </summary>
public class Lua_System_Object : com.tencent.pandora.LuaObject {
	// static field for __Hotfix0_ctor
	private static XLua.DelegateBridge _c__Hotfix0_ctor;
	private static XLua.DelegateBridge __Hotfix0_constructor;
	private static XLua.DelegateBridge __Hotfix0_ReferenceEquals_s;
	private static XLua.DelegateBridge __Hotfix0_reg;
	public Lua_System_Object(){
        XLua.DelegateBridge __Hotfix = _c__Hotfix0_ctor;
        if (__Hotfix != null)
        {
            __Hotfix.__Gen_Delegate_Imp37(this);
            return;
        }
		
	}
	
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int constructor(System.IntPtr l){
		// The constructor receives only the Lua state, so the new object is returned by pushing it
		// onto that state's stack.
		XLua.DelegateBridge __Hotfix = __Hotfix0_constructor;
		if (__Hotfix != null)
		{
			return __Hotfix.__Gen_Delegate_Imp171(l);
		}
		
		try {
			{
				System.Object o = new System.Object();
				// The true is pushed before the object, so the Lua side receives a success flag
				// followed by the result.
				com.tencent.pandora.LuaObject.pushValue(l,true);
				com.tencent.pandora.LuaObject.pushValue(l,o);
				// The return value is the count of values pushed, here the flag and the object.
				return 2;
			}
		} catch (System.Exception e) {
			// Any exception is passed to error together with the state, and error's result is
			// returned in place of the normal count.
			return com.tencent.pandora.LuaObject.error(l,e);
		}
	}
	
	[com.tencent.pandora.MonoPInvokeCallbackAttribute(typeof(com.tencent.pandora.LuaCSFunction))]
	public static int ReferenceEquals_s(System.IntPtr l){
		XLua.DelegateBridge __Hotfix = __Hotfix0_ReferenceEquals_s;
		if (__Hotfix != null)
		{
			return __Hotfix.__Gen_Delegate_Imp171(l);
		}
		
		try {
			System.Object arg1;
			// The arguments are read from stack positions 1 and 2 in the order they are passed
			// from Lua.
			com.tencent.pandora.LuaObject.checkType<System.Object>(l,1,out arg1);
			System.Object arg2;
			com.tencent.pandora.LuaObject.checkType<System.Object>(l,2,out arg2);
			// This compares identity, not value equality.
			var ret = System.Object.ReferenceEquals(arg1,arg2);
			com.tencent.pandora.LuaObject.pushValue(l,true);
			com.tencent.pandora.LuaObject.pushValue(l,ret);
			return 2;
		} catch (System.Exception e) {
			return com.tencent.pandora.LuaObject.error(l,e);
		}
	}
	
	public static void reg(System.IntPtr l){
        XLua.DelegateBridge __Hotfix = __Hotfix0_reg;
        if (__Hotfix != null)
        {
            __Hotfix.__Gen_Delegate_Imp172(l);
            return;
		}
		
		
		
		
		com.tencent.pandora.LuaObject.getTypeTable(l,"System.Object");
		com.tencent.pandora.LuaObject.addMember(l, new com.tencent.pandora.LuaCSFunction(ReferenceEquals_s));
		// This step comes after addMember, so ReferenceEquals_s is already in the type table when
		// the metatable is created.
		com.tencent.pandora.LuaObject.createTypeMetatable(l, new com.tencent.pandora.LuaCSFunction(constructor), typeof(System.Object));
	}
}

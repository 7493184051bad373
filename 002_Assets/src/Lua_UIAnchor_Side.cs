/// <summary>
/// Registers the UIAnchor.Side enum in Lua by filling the enum table with nine names mapped to the
/// values 0 through 8. The constructor and reg each hand the whole call to their DelegateBridge
/// when one is set.
/// </summary>
public class Lua_UIAnchor_Side : com.tencent.pandora.LuaObject {
	// static field for __Hotfix0_ctor
	private static XLua.DelegateBridge _c__Hotfix0_ctor;
	private static XLua.DelegateBridge __Hotfix0_reg;
	public Lua_UIAnchor_Side(){
        XLua.DelegateBridge __Hotfix = _c__Hotfix0_ctor;
        if (__Hotfix != null)
        {
            __Hotfix.__Gen_Delegate_Imp37(this);
            return;
        }
		
	}
	
	
	public static void reg(System.IntPtr l){
        XLua.DelegateBridge __Hotfix = __Hotfix0_reg;
        if (__Hotfix != null)
        {
            __Hotfix.__Gen_Delegate_Imp172(l);
            return;
		}
		
		com.tencent.pandora.LuaObject.getEnumTable(l,"UIAnchor.Side");
		// Each numeric value must match the C# enum member of the same name for Lua comparisons to
		// agree.
		com.tencent.pandora.LuaObject.addMember(l, 0, "BottomLeft");
		com.tencent.pandora.LuaObject.addMember(l, 1, "Left");
		com.tencent.pandora.LuaObject.addMember(l, 2, "TopLeft");
		com.tencent.pandora.LuaObject.addMember(l, 3, "Top");
		com.tencent.pandora.LuaObject.addMember(l, 4, "TopRight");
		com.tencent.pandora.LuaObject.addMember(l, 5, "Right");
		com.tencent.pandora.LuaObject.addMember(l, 6, "BottomRight");
		com.tencent.pandora.LuaObject.addMember(l, 7, "Bottom");
		com.tencent.pandora.LuaObject.addMember(l, 8, "Center");
		// After the ninth member is added, one slot is popped from the Lua stack.
		com.tencent.pandora.LuaDLL.pua_pop(l, 1);
	}
}

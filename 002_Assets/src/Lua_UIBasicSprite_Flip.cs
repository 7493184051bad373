/// <summary>
/// Adds the four UIBasicSprite.Flip names to Lua state l as values 0 to 3. When __Hotfix0_reg is
/// set, that bridge replaces this registration.
/// </summary>
public class Lua_UIBasicSprite_Flip : com.tencent.pandora.LuaObject {
	private static XLua.DelegateBridge _c__Hotfix0_ctor;
	private static XLua.DelegateBridge __Hotfix0_reg;
	public Lua_UIBasicSprite_Flip() {
		XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
		if ((bridge != null)) {
			bridge.__Gen_Delegate_Imp37(this);
		}
	}
	
	public static void reg(System.IntPtr l) {
		XLua.DelegateBridge bridge = __Hotfix0_reg;
		if ((bridge != null)) {
			bridge.__Gen_Delegate_Imp172(l);
			return;
		}
		getEnumTable(l, "UIBasicSprite.Flip");
		addMember(l, 0, "Nothing");
		addMember(l, 1, "Horizontally");
		addMember(l, 2, "Vertically");
		// Both is given value 3, one past Vertically, and is the last member added before the pop.
		addMember(l, 3, "Both");
		com.tencent.pandora.LuaDLL.pua_pop(l, 1);
	}
}

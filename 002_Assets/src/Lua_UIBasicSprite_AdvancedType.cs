/// <summary>
/// Registers the UIBasicSprite.AdvancedType names Invisible, Sliced and Tiled with values 0 to 2
/// for Lua state l, unless a hotfix bridge stored in the static field handles it instead.
/// </summary>
public class Lua_UIBasicSprite_AdvancedType : com.tencent.pandora.LuaObject {
	private static XLua.DelegateBridge _c__Hotfix0_ctor;
	private static XLua.DelegateBridge __Hotfix0_reg;
	public Lua_UIBasicSprite_AdvancedType() {
		XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
		if ((bridge != null)) {
			bridge.__Gen_Delegate_Imp37(this);
		}
	}
	
	public static void reg(System.IntPtr l) {
		XLua.DelegateBridge bridge = __Hotfix0_reg;
		if ((bridge != null)) {
			bridge.__Gen_Delegate_Imp172(l);
			// Returning here means only the bridge's code runs, and the built-in member list below
			// is skipped.
			return;
		}
		getEnumTable(l, "UIBasicSprite.AdvancedType");
		addMember(l, 0, "Invisible");
		addMember(l, 1, "Sliced");
		addMember(l, 2, "Tiled");
		com.tencent.pandora.LuaDLL.pua_pop(l, 1);
	}
}

/// <summary>
/// Registers the five UIBasicSprite.Type names, Simple to Advanced, with values 0 to 4 for Lua
/// state l. A non-null hotfix bridge overrides this registration.
/// </summary>
public class Lua_UIBasicSprite_Type : com.tencent.pandora.LuaObject {
	private static XLua.DelegateBridge _c__Hotfix0_ctor;
	private static XLua.DelegateBridge __Hotfix0_reg;
	public Lua_UIBasicSprite_Type() {
		XLua.DelegateBridge bridge = _c__Hotfix0_ctor;
		if ((bridge != null)) {
			bridge.__Gen_Delegate_Imp37(this);
		}
	}
	
	public static void reg(System.IntPtr l) {
		XLua.DelegateBridge bridge = __Hotfix0_reg;
		if ((bridge != null)) {
			bridge.__Gen_Delegate_Imp172(l);
			// With the bridge present, none of the addMember calls or the pop below run.
			return;
		}
		getEnumTable(l, "UIBasicSprite.Type");
		addMember(l, 0, "Simple");
		addMember(l, 1, "Sliced");
		addMember(l, 2, "Tiled");
		addMember(l, 3, "Filled");
		addMember(l, 4, "Advanced");
		com.tencent.pandora.LuaDLL.pua_pop(l, 1);
	}
}

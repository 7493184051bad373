/*
 * Registers the UIButtonColor.State enum with a Lua state as a table named "UIButtonColor.State",
 * adding each value as an integer under its name.
 */
using System;
using com.tencent.pandora;
using RealStatePtr = System.IntPtr;

public class Lua_UIButtonColor_State : LuaObject {
	public Lua_UIButtonColor_State() {
	}
	public static void reg(RealStatePtr l) {
		getEnumTable(l,"UIButtonColor.State");
		addMember(l,(int)UIButtonColor.State.Normal,"Normal");
		addMember(l,(int)UIButtonColor.State.Hover,"Hover");
		addMember(l,(int)UIButtonColor.State.Pressed,"Pressed");
		addMember(l,(int)UIButtonColor.State.Disabled,"Disabled");
		// Pops one value off the Lua stack once all four members are added.
		LuaDLL.pua_pop(l, 1);
	}
}

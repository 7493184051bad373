/*
 * Registers UILabel.Modifier for Lua: reg fills the "UILabel.Modifier" enum table with name-number
 * pairs. When __Hotfix0_reg is set, reg hands l to that delegate and returns without touching the
 * table.
 */
using System;
using XLua;

public class Lua_UILabel_Modifier : com.tencent.pandora.LuaObject
{
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_reg;

    public Lua_UILabel_Modifier()
    {
        DelegateBridge _c__Hotfix0_ctor = Lua_UILabel_Modifier._c__Hotfix0_ctor;
        if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp37(this);
        }
    }

    public static void reg(IntPtr l)
    {
        DelegateBridge __Hotfix0_reg = Lua_UILabel_Modifier.__Hotfix0_reg;
        if (__Hotfix0_reg != null)
        {
            __Hotfix0_reg.__Gen_Delegate_Imp172(l);
            return;
        }
        com.tencent.pandora.LuaObject.getEnumTable(l, "UILabel.Modifier");
        com.tencent.pandora.LuaObject.addMember(l, 0, "None");
        com.tencent.pandora.LuaObject.addMember(l, 1, "ToUppercase");
        com.tencent.pandora.LuaObject.addMember(l, 2, "ToLowercase");
        // The numbers are not contiguous: Custom is 255, so Lua code must compare with 255, not 3.
        com.tencent.pandora.LuaObject.addMember(l, 255, "Custom");
        com.tencent.pandora.LuaDLL.pua_pop(l, 1);
    }
}

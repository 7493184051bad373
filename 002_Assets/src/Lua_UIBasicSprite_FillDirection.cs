/*
 * Publishes UIBasicSprite.FillDirection to Lua as an enum table of five named integers, Horizontal
 * 0 through Radial360 4, unless a bridge delegate takes over reg.
 */
using System;
using XLua;

public class Lua_UIBasicSprite_FillDirection : com.tencent.pandora.LuaObject
{
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_reg;

    public Lua_UIBasicSprite_FillDirection()
    {
        DelegateBridge _c__Hotfix0_ctor = Lua_UIBasicSprite_FillDirection._c__Hotfix0_ctor;
        if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp37(this);
        }
    }

    public static void reg(IntPtr l)
    {
        DelegateBridge __Hotfix0_reg = Lua_UIBasicSprite_FillDirection.__Hotfix0_reg;
        if (__Hotfix0_reg != null)
        {
            __Hotfix0_reg.__Gen_Delegate_Imp172(l);
            return;
        }
        com.tencent.pandora.LuaObject.getEnumTable(l, "UIBasicSprite.FillDirection");
        // Each call maps a name to the integer Lua sees, so FillDirection.Radial180 reads as 3.
        // These numbers must equal the C# values so that a cast back to the enum lands on the same
        // member.
        com.tencent.pandora.LuaObject.addMember(l, 0, "Horizontal");
        com.tencent.pandora.LuaObject.addMember(l, 1, "Vertical");
        com.tencent.pandora.LuaObject.addMember(l, 2, "Radial90");
        com.tencent.pandora.LuaObject.addMember(l, 3, "Radial180");
        com.tencent.pandora.LuaObject.addMember(l, 4, "Radial360");
        com.tencent.pandora.LuaDLL.pua_pop(l, 1);
    }
}

/*
 * Registers UIWidget.AspectRatioSource for Lua with Free 0, BasedOnWidth 1 and BasedOnHeight 2 in
 * the "UIWidget.AspectRatioSource" enum table, then pops one slot.
 */
using System;
using XLua;

public class Lua_UIWidget_AspectRatioSource : com.tencent.pandora.LuaObject
{
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_reg;

    public Lua_UIWidget_AspectRatioSource()
    {
        DelegateBridge _c__Hotfix0_ctor = Lua_UIWidget_AspectRatioSource._c__Hotfix0_ctor;
        if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp37(this);
        }
    }

    public static void reg(IntPtr l)
    {
        DelegateBridge __Hotfix0_reg = Lua_UIWidget_AspectRatioSource.__Hotfix0_reg;
        if (__Hotfix0_reg != null)
        {
            __Hotfix0_reg.__Gen_Delegate_Imp172(l);
            return;
        }
        // The Lua name keeps the dot between the outer and the nested type, as every enum
        // registration here does.
        com.tencent.pandora.LuaObject.getEnumTable(l, "UIWidget.AspectRatioSource");
        com.tencent.pandora.LuaObject.addMember(l, 0, "Free");
        com.tencent.pandora.LuaObject.addMember(l, 1, "BasedOnWidth");
        com.tencent.pandora.LuaObject.addMember(l, 2, "BasedOnHeight");
        com.tencent.pandora.LuaDLL.pua_pop(l, 1);
    }
}

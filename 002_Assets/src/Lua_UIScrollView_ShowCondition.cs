/*
 * Registers UIScrollView.ShowCondition for Lua, mapping Always to 0, OnlyIfNeeded to 1 and
 * WhenDragging to 2 in the enum table from getEnumTable.
 */
using System;
using XLua;

public class Lua_UIScrollView_ShowCondition : com.tencent.pandora.LuaObject
{
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_reg;

    public Lua_UIScrollView_ShowCondition()
    {
        DelegateBridge _c__Hotfix0_ctor = Lua_UIScrollView_ShowCondition._c__Hotfix0_ctor;
        if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp37(this);
        }
    }

    public static void reg(IntPtr l)
    {
        DelegateBridge __Hotfix0_reg = Lua_UIScrollView_ShowCondition.__Hotfix0_reg;
        if (__Hotfix0_reg != null)
        {
            // The delegate receives only l, and reg returns right after it, so the table lookup,
            // the three members and the pop are all skipped.
            __Hotfix0_reg.__Gen_Delegate_Imp172(l);
            return;
        }
        com.tencent.pandora.LuaObject.getEnumTable(l, "UIScrollView.ShowCondition");
        com.tencent.pandora.LuaObject.addMember(l, 0, "Always");
        com.tencent.pandora.LuaObject.addMember(l, 1, "OnlyIfNeeded");
        com.tencent.pandora.LuaObject.addMember(l, 2, "WhenDragging");
        com.tencent.pandora.LuaDLL.pua_pop(l, 1);
    }
}

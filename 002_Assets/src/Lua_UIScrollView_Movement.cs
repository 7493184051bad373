/*
 * Registers UIScrollView.Movement for Lua: Horizontal 0, Vertical 1, Unrestricted 2 and Custom 3
 * go into the "UIScrollView.Movement" enum table on l.
 */
using System;
using XLua;

public class Lua_UIScrollView_Movement : com.tencent.pandora.LuaObject
{
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_reg;

    public Lua_UIScrollView_Movement()
    {
        DelegateBridge _c__Hotfix0_ctor = Lua_UIScrollView_Movement._c__Hotfix0_ctor;
        if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp37(this);
        }
    }

    public static void reg(IntPtr l)
    {
        DelegateBridge __Hotfix0_reg = Lua_UIScrollView_Movement.__Hotfix0_reg;
        if (__Hotfix0_reg != null)
        {
            __Hotfix0_reg.__Gen_Delegate_Imp172(l);
            return;
        }
        com.tencent.pandora.LuaObject.getEnumTable(l, "UIScrollView.Movement");
        com.tencent.pandora.LuaObject.addMember(l, 0, "Horizontal");
        com.tencent.pandora.LuaObject.addMember(l, 1, "Vertical");
        com.tencent.pandora.LuaObject.addMember(l, 2, "Unrestricted");
        // Custom is 3 here, while UILabel.Modifier's Custom is 255; the tables are separate, so
        // the same name carries different numbers.
        com.tencent.pandora.LuaObject.addMember(l, 3, "Custom");
        com.tencent.pandora.LuaDLL.pua_pop(l, 1);
    }
}

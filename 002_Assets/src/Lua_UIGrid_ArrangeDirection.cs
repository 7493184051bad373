/*
 * Exposes the enum UIGrid.ArrangeDirection to Lua by filling a named table with Up = 0 and Down =
 * 1. A non-null hotfix delegate replaces that registration, and another delegate runs after
 * construction.
 */
using System;
using com.tencent.pandora;
using XLua;

public class Lua_UIGrid_ArrangeDirection : LuaObject
{
    private static DelegateBridge _c__Hotfix0_ctor;

    private static DelegateBridge __Hotfix0_reg;

    public Lua_UIGrid_ArrangeDirection()
    {
        DelegateBridge hotfixCtor= _c__Hotfix0_ctor;
        if (hotfixCtor != null)
        {
            hotfixCtor.__Gen_Delegate_Imp37(this);
        }
    }

    public static void reg(IntPtr l)
    {
		DelegateBridge hotfixReg= __Hotfix0_reg;
        if (hotfixReg != null)
        {
            // When hotfixed, the delegate does all registration and the default table is never
            // built.
            hotfixReg.__Gen_Delegate_Imp172(l);
            return;
        }
        LuaObject.getEnumTable(l, "UIGrid.ArrangeDirection");
        LuaObject.addMember(l, 0, "Up");
        LuaObject.addMember(l, 1, "Down");
        LuaDLL.pua_pop(l, 1);
    }
}

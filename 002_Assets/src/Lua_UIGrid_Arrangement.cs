/*
 * Publishes UIGrid.Arrangement to Lua as an enum table with Horizontal 0, Vertical 1 and CellSnap
 * 2, or hands the Lua state to __Hotfix0_reg instead when that is set.
 */
using System;
using XLua;

public class Lua_UIGrid_Arrangement : com.tencent.pandora.LuaObject
{
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_reg;

    public Lua_UIGrid_Arrangement()
    {
        DelegateBridge _c__Hotfix0_ctor = Lua_UIGrid_Arrangement._c__Hotfix0_ctor;
        if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp37(this);
        }
    }

    public static void reg(IntPtr l)
    {
        DelegateBridge __Hotfix0_reg = Lua_UIGrid_Arrangement.__Hotfix0_reg;
        if (__Hotfix0_reg != null)
        {
            __Hotfix0_reg.__Gen_Delegate_Imp172(l);
            return;
        }
        com.tencent.pandora.LuaObject.getEnumTable(l, "UIGrid.Arrangement");
        // A Lua script that sets a grid's arrangement to Arrangement.CellSnap passes 2, which must
        // stay equal to the C# value so the cast back picks CellSnap.
        com.tencent.pandora.LuaObject.addMember(l, 0, "Horizontal");
        com.tencent.pandora.LuaObject.addMember(l, 1, "Vertical");
        com.tencent.pandora.LuaObject.addMember(l, 2, "CellSnap");
        com.tencent.pandora.LuaDLL.pua_pop(l, 1);
    }
}

/*
 * Exposes the UIWidget.Pivot enum to Lua as a table named "UIWidget.Pivot", which maps each of the
 * nine pivot names to its integer value. As in the other wrapper, the constructor and reg pass the
 * call to a static DelegateBridge when one is assigned, and otherwise run their own code.
 */
using System;
using XLua;

public class Lua_UIWidget_Pivot : com.tencent.pandora.LuaObject
{
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_reg;

    public Lua_UIWidget_Pivot()
    {
        DelegateBridge _c__Hotfix0_ctor = Lua_UIWidget_Pivot._c__Hotfix0_ctor;
        if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp37(this);
        }
    }

    public static void reg(IntPtr l)
    {
        DelegateBridge __Hotfix0_reg = Lua_UIWidget_Pivot.__Hotfix0_reg;
        if (__Hotfix0_reg != null)
        {
            __Hotfix0_reg.__Gen_Delegate_Imp172(l);
            return;
        }
        com.tencent.pandora.LuaObject.getEnumTable(l, "UIWidget.Pivot");
        // The values go row by row over a 3x3 grid, from TopLeft 0 to BottomRight 8, so Center is
        // 4.
        com.tencent.pandora.LuaObject.addMember(l, 0, "TopLeft");
        com.tencent.pandora.LuaObject.addMember(l, 1, "Top");
        com.tencent.pandora.LuaObject.addMember(l, 2, "TopRight");
        com.tencent.pandora.LuaObject.addMember(l, 3, "Left");
        com.tencent.pandora.LuaObject.addMember(l, 4, "Center");
        com.tencent.pandora.LuaObject.addMember(l, 5, "Right");
        com.tencent.pandora.LuaObject.addMember(l, 6, "BottomLeft");
        com.tencent.pandora.LuaObject.addMember(l, 7, "Bottom");
        com.tencent.pandora.LuaObject.addMember(l, 8, "BottomRight");
        // Runs after all nine addMember calls and removes one value from the Lua stack.
        com.tencent.pandora.LuaDLL.pua_pop(l, 1);
    }
}

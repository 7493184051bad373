/*
 * Exposes UITable to Lua by building the metatable of the "UITable" type table from UITable, with
 * UIWidgetContainer as the second type, as UIPopupList, UIProgressBar and UIToggle also do.
 */
using System;
using XLua;

public class Lua_UITable : com.tencent.pandora.LuaObject
{
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_reg;

    public Lua_UITable()
    {
        // When this static delegate is null, constructing the class has no effect.
        DelegateBridge _c__Hotfix0_ctor = Lua_UITable._c__Hotfix0_ctor;
        if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp37(this);
        }
    }

    public static void reg(IntPtr l)
    {
        DelegateBridge __Hotfix0_reg = Lua_UITable.__Hotfix0_reg;
        if (__Hotfix0_reg != null)
        {
            __Hotfix0_reg.__Gen_Delegate_Imp172(l);
            return;
        }
        com.tencent.pandora.LuaObject.getTypeTable(l, "UITable");
        com.tencent.pandora.LuaObject.createTypeMetatable(l, null, typeof(UITable), typeof(UIWidgetContainer));
    }
}

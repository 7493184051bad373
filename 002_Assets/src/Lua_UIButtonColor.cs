/*
 * Exposes UIButtonColor to Lua with UIWidgetContainer as its parent type; it is the type that the
 * UIButton binding names as its own parent.
 */
using System;
using XLua;

public class Lua_UIButtonColor : com.tencent.pandora.LuaObject
{
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_reg;

    public Lua_UIButtonColor()
    {
        // The static field is copied to a local once, so the null check and the call see the same
        // delegate even if the field is reassigned in between.
        DelegateBridge _c__Hotfix0_ctor = Lua_UIButtonColor._c__Hotfix0_ctor;
        if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp37(this);
        }
    }

    public static void reg(IntPtr l)
    {
        DelegateBridge __Hotfix0_reg = Lua_UIButtonColor.__Hotfix0_reg;
        if (__Hotfix0_reg != null)
        {
            __Hotfix0_reg.__Gen_Delegate_Imp172(l);
            return;
        }
        com.tencent.pandora.LuaObject.getTypeTable(l, "UIButtonColor");
        com.tencent.pandora.LuaObject.createTypeMetatable(l, null, typeof(UIButtonColor), typeof(UIWidgetContainer));
    }
}

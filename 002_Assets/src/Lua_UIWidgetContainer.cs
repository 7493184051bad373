/*
 * Registers the UIWidgetContainer type with a Lua state, building its metatable with MonoBehaviour
 * as the base type. When the static DelegateBridge field is set, each method passes the call to it
 * instead of running its own body.
 */
using System;
using XLua;

public class Lua_UIWidgetContainer : com.tencent.pandora.LuaObject
{
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_reg;

    public Lua_UIWidgetContainer()
    {
        DelegateBridge _c__Hotfix0_ctor = Lua_UIWidgetContainer._c__Hotfix0_ctor;
        if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp37(this);
        }
    }

    public static void reg(IntPtr l)
    {
        DelegateBridge __Hotfix0_reg = Lua_UIWidgetContainer.__Hotfix0_reg;
        if (__Hotfix0_reg != null)
        {
            __Hotfix0_reg.__Gen_Delegate_Imp172(l);
            // Returning here skips the default registration below entirely.
            return;
        }
        com.tencent.pandora.LuaObject.getTypeTable(l, "UIWidgetContainer");
        com.tencent.pandora.LuaObject.createTypeMetatable(l, null, typeof(UIWidgetContainer), typeof(UnityEngine.MonoBehaviour));
    }
}

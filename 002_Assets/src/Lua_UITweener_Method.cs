/*
 * Registers UITweener.Method for Lua with six members, Linear 0, EaseIn 1, EaseOut 2, EaseInOut 3,
 * BounceIn 4 and BounceOut 5, in the "UITweener.Method" enum table, then pops one stack slot.
 */
using System;
using XLua;

public class Lua_UITweener_Method : com.tencent.pandora.LuaObject
{
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_reg;

    public Lua_UITweener_Method()
    {
        DelegateBridge _c__Hotfix0_ctor = Lua_UITweener_Method._c__Hotfix0_ctor;
        if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp37(this);
        }
    }

    public static void reg(IntPtr l)
    {
        DelegateBridge __Hotfix0_reg = Lua_UITweener_Method.__Hotfix0_reg;
        if (__Hotfix0_reg != null)
        {
            __Hotfix0_reg.__Gen_Delegate_Imp172(l);
            return;
        }
        // getEnumTable comes first and pua_pop last, and the six addMember calls run between them.
        com.tencent.pandora.LuaObject.getEnumTable(l, "UITweener.Method");
        com.tencent.pandora.LuaObject.addMember(l, 0, "Linear");
        com.tencent.pandora.LuaObject.addMember(l, 1, "EaseIn");
        com.tencent.pandora.LuaObject.addMember(l, 2, "EaseOut");
        com.tencent.pandora.LuaObject.addMember(l, 3, "EaseInOut");
        com.tencent.pandora.LuaObject.addMember(l, 4, "BounceIn");
        com.tencent.pandora.LuaObject.addMember(l, 5, "BounceOut");
        com.tencent.pandora.LuaDLL.pua_pop(l, 1);
    }
}

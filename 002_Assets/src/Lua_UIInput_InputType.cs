/*
 * Publishes UIInput.InputType to Lua as an enum table of three values, Standard 0, AutoCorrect 1
 * and Password 2, unless __Hotfix0_reg takes over.
 */
using System;
using XLua;

public class Lua_UIInput_InputType : com.tencent.pandora.LuaObject
{
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_reg;

    public Lua_UIInput_InputType()
    {
        DelegateBridge _c__Hotfix0_ctor = Lua_UIInput_InputType._c__Hotfix0_ctor;
        if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp37(this);
        }
    }

    public static void reg(IntPtr l)
    {
        DelegateBridge __Hotfix0_reg = Lua_UIInput_InputType.__Hotfix0_reg;
        if (__Hotfix0_reg != null)
        {
            __Hotfix0_reg.__Gen_Delegate_Imp172(l);
            return;
        }
        com.tencent.pandora.LuaObject.getEnumTable(l, "UIInput.InputType");
        // The values are written as literals rather than read from the C# enum, so adding or
        // reordering C# members means updating these lines; Password must stay 2.
        com.tencent.pandora.LuaObject.addMember(l, 0, "Standard");
        com.tencent.pandora.LuaObject.addMember(l, 1, "AutoCorrect");
        com.tencent.pandora.LuaObject.addMember(l, 2, "Password");
        com.tencent.pandora.LuaDLL.pua_pop(l, 1);
    }
}

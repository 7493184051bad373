/*
 * Publishes UIInput.Validation to Lua as an enum table of six values, None 0 through Name 5; a set
 * __Hotfix0_reg replaces the default table building.
 */
using System;
using XLua;

public class Lua_UIInput_Validation : com.tencent.pandora.LuaObject
{
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_reg;

    public Lua_UIInput_Validation()
    {
        DelegateBridge _c__Hotfix0_ctor = Lua_UIInput_Validation._c__Hotfix0_ctor;
        if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp37(this);
        }
    }

    public static void reg(IntPtr l)
    {
        DelegateBridge __Hotfix0_reg = Lua_UIInput_Validation.__Hotfix0_reg;
        if (__Hotfix0_reg != null)
        {
            __Hotfix0_reg.__Gen_Delegate_Imp172(l);
            return;
        }
        com.tencent.pandora.LuaObject.getEnumTable(l, "UIInput.Validation");
        // Each call pairs the integer Lua sees with its name, so Validation.Alphanumeric reads as
        // 3 and Username as 4. A gap or reorder in the C# enum would need these literals changed
        // too.
        com.tencent.pandora.LuaObject.addMember(l, 0, "None");
        com.tencent.pandora.LuaObject.addMember(l, 1, "Integer");
        com.tencent.pandora.LuaObject.addMember(l, 2, "Float");
        com.tencent.pandora.LuaObject.addMember(l, 3, "Alphanumeric");
        com.tencent.pandora.LuaObject.addMember(l, 4, "Username");
        com.tencent.pandora.LuaObject.addMember(l, 5, "Name");
        com.tencent.pandora.LuaDLL.pua_pop(l, 1);
    }
}

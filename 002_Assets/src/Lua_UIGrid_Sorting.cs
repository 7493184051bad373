/*
 * Exposes UIGrid.Sorting to Lua as a table of six named integers, from None = 0 through
 * NameConvertToNumber = 5. A set hotfix delegate overrides reg entirely, so none of these members
 * are added then.
 */
using System;
using com.tencent.pandora;
using XLua;

public class Lua_UIGrid_Sorting : LuaObject
{
    private static DelegateBridge _c__Hotfix0_ctor;

    private static DelegateBridge __Hotfix0_reg;

    public Lua_UIGrid_Sorting()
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
            hotfixReg.__Gen_Delegate_Imp172(l);
            return;
        }
        LuaObject.getEnumTable(l, "UIGrid.Sorting");
        LuaObject.addMember(l, 0, "None");
        LuaObject.addMember(l, 1, "Alphabetic");
        LuaObject.addMember(l, 2, "Horizontal");
        LuaObject.addMember(l, 3, "Vertical");
        LuaObject.addMember(l, 4, "Custom");
        LuaObject.addMember(l, 5, "NameConvertToNumber");
        // The single pop comes only after the sixth member, so every addMember call works against
        // the same table.
        LuaDLL.pua_pop(l, 1);
    }
}

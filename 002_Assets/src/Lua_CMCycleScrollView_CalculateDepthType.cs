/*
 * Registers CMCycleScrollView.CalculateDepthType as a Lua enum table. reg either hands the Lua
 * state to its bridge delegate or builds the table itself, and the constructor likewise offers
 * each new instance to its own bridge.
 */
using System;
using XLua;

public class Lua_CMCycleScrollView_CalculateDepthType : com.tencent.pandora.LuaObject
{
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_reg;

    public Lua_CMCycleScrollView_CalculateDepthType()
    {
        // The static field is read into a local once, so the null test and the call use the same
        // delegate.
        DelegateBridge _c__Hotfix0_ctor = Lua_CMCycleScrollView_CalculateDepthType._c__Hotfix0_ctor;
        if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp37(this);
        }
    }

    public static void reg(IntPtr l)
    {
        DelegateBridge __Hotfix0_reg = Lua_CMCycleScrollView_CalculateDepthType.__Hotfix0_reg;
        if (__Hotfix0_reg != null)
        {
            __Hotfix0_reg.__Gen_Delegate_Imp172(l);
            return;
        }
        com.tencent.pandora.LuaObject.getEnumTable(l, "CMCycleScrollView.CalculateDepthType");
        // The enum is declared in no file, so its values are not known and none are listed.
        com.tencent.pandora.LuaDLL.pua_pop(l, 1);
    }
}

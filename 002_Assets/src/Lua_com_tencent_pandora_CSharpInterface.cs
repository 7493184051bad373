/*
 * Exposes CSharpInterface to Lua under its full dotted namespace name. The metatable is built from
 * that type with System.Object as the second type, as UIRect.AnchorPoint and Logger also do.
 */
using System;
using XLua;

public class Lua_com_tencent_pandora_CSharpInterface : com.tencent.pandora.LuaObject
{
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge __Hotfix0_reg;

    public Lua_com_tencent_pandora_CSharpInterface()
    {
        // This follows the same null-checked pattern as reg: a set _c__Hotfix0_ctor receives this.
        DelegateBridge _c__Hotfix0_ctor = Lua_com_tencent_pandora_CSharpInterface._c__Hotfix0_ctor;
        if (_c__Hotfix0_ctor != null)
        {
            _c__Hotfix0_ctor.__Gen_Delegate_Imp37(this);
        }
    }

    public static void reg(IntPtr l)
    {
        DelegateBridge __Hotfix0_reg = Lua_com_tencent_pandora_CSharpInterface.__Hotfix0_reg;
        if (__Hotfix0_reg != null)
        {
            __Hotfix0_reg.__Gen_Delegate_Imp172(l);
            return;
        }
        com.tencent.pandora.LuaObject.getTypeTable(l, "com.tencent.pandora.CSharpInterface");
        com.tencent.pandora.LuaObject.createTypeMetatable(l, null, typeof(com.tencent.pandora.CSharpInterface), typeof(System.Object));
    }
}

/*
 * Print-info handler that, when clicked, asks the Lua service's framework to print popup show-case
 * info.
 */
using Assets.Plugins.Common;
using Assets.Plugins.Common.CNS.Information;
using Assets.Scripts.Framework.Lua;

namespace Assets.Scripts.Logic.PopupShow
{
    public class PrintNewbieGuideInfoHelper : CNSPrintInfoHelper.IPrintInfo
    {
        public void OnPrintClick()
        {
            // Both checks turn the click into a silent no-op when the service or its framework is
            // unavailable.
            if (MonoSingleton<LuaService>.IsValidate())
            {
                var luaFramework = MonoSingleton<LuaService>.GetInstance().LuaFramework;
                if (luaFramework != null)
                {
                    luaFramework.PrintPopupShowCaseInfo();
                }
            }
        }
    }
}

/*
 * Logs NetTextureService's reported memory use in megabytes, at error level, when its CNS print
 * entry is clicked.
 */
using Assets.Plugins.Common;
using Assets.Plugins.Common.CNS.Information;
namespace Assets.Scripts.Framework.UI.NetTexture
{
    //在CNS输出NetTexture的内存信息
    public class PrintNetTextureInfoHelper : CNSPrintInfoHelper.IPrintInfo
    {
        public void OnPrintClick()
        {
            Log.LogE("[NetTextureCache]: MemeoryUse:  {0:N04}MB", Singleton<NetTextureService>.GetInstance().GetMemeorySize() / 1024f / 1024f);
        }
    }
}

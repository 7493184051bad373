/*
 * Implements the print-info callback so that a print click asks the shared UICommonService
 * singleton to print its waiting-UI keys.
 */
using Assets.Plugins.Common.CNS.Information;
using UnityEngine;
using Assets.Plugins.Common;

namespace Assets.Scripts.Framework.UI
{
    /// <summary>
    /// 打印信息协助；
    /// </summary>
    public class PrintWaitingUI : CNSPrintInfoHelper.IPrintInfo
    {
        #region Constructors

        public PrintWaitingUI()
        {

        }

        #endregion

        #region Public Methods/Properties

        public void OnPrintClick()
        {
            Singleton<UICommonService>.GetInstance().PrintWaitingUIKeys();
        }

        #endregion
    }
}

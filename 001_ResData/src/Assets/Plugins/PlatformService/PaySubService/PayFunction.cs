/*
 * Parameter and result types passed between callers and the pay sub-service, plus a helper that
 * narrows an IPaySubService to the Quareno implementation. Callers fill these objects, and the
 * Quareno service reads them and wraps the SDK results back into PayCallBackParam.
 */
using System;
using System.Collections.Generic;
using Assets.Plugins.Common;

namespace Assets.Plugins.PlatformService.PaySubService
{
    public static class PayFunction
    {
        /// <summary>
        /// Returns null when the given service is null or is not a QuarenoPaySubService.
        /// </summary>
        public static QuarenoPaySubService ChangeToQuarenoPaySubService(IPaySubService s)
        {
            return s as QuarenoPaySubService;
        }

    }

    public class PayInitParam
    {
        public delegate void PayCallBack(PayCallBackParam Param);

        /// <summary>
        /// InitPay stores this delegate, and every SDK result is later delivered through it.
        /// </summary>
        public PayCallBack CallBack;

        public string IDC;
        public string Env;
        public string IdcInfo;

        /// <summary>
        /// Created up front, so callers can set fields on InitReq without building the request
        /// themselves.
        /// </summary>
        public MidasUnityPay.APMidasInitRequest InitReq = new MidasUnityPay.APMidasInitRequest();
    }
    public class PayParam
    {
        public Midas.UnityPay.APMidasCartBuyRequest PayRequest;
    }
    public class PayGetInfoParam
    {
        public string Type;
        public MidasUnityPay.APMidasBasePayRequest PayRequest;
    }
    public class PayGetInfoProductParam
    {
        public string Channel;
        public List<string> ProductList;
    }
    public class PayCallBackParam
    {
        /// <summary>
        /// Tells the receiver which SDK callback produced this object and so which of the other
        /// fields carry data.
        /// </summary>
        public BrivanixPayCallBackType Type;
        public Dictionary<string, string> Result;
        public MidasUnityPay.APMidasResponse PayResponse;
    }
}

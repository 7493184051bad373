/*
 * Adapts the Midas pay SDK to the pay sub-service interface. The class implements all four Midas
 * callback interfaces itself and passes itself as the callback object on every SDK call. InitPay
 * must run first, since it initializes MidasPayService and stores the caller's delegate in
 * CallBack. Pay, GetInfo and GetProductInfo then start requests whose results come back through
 * the On... methods, each of which wraps the result in a PayCallBackParam tagged with a
 * BrivanixPayCallBackType, so one delegate receives every kind of result.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using MidasUnityPay;
using Midas.Comm;
using Midas.UnityPay;

namespace Assets.Plugins.PlatformService.PaySubService
{
    public class QuarenoPaySubService : MidasReprovideCallback,
                                        MidasPayCallback,
                                        MidasGetInfoCallback,
                                        MidasGetProductCallback,
                                        IPaySubService
    {
        public delegate void QuarenoPaySubServiceCallBack();
        public delegate void QuarenoPaySubServiceDictCallBack(Dictionary<string, string> result);
        public delegate void QuarenoPaySubServicePayFinishedCallBack(APMidasResponse result);
        /// <summary>
        /// Each nested adapter forwards one kind of callback to a settable delegate, and only when
        /// that delegate is set; with a null handler the callback does nothing.
        /// </summary>
        public class MyMidasReprovideCallback : MidasReprovideCallback
        {
            public QuarenoPaySubServiceDictCallBack OnMidasReprovideFinishedHandle;
            void MidasReprovideCallback.OnMidasReprovideFinished(Dictionary<string, string> result)
            {
                if (OnMidasReprovideFinishedHandle != null)
                    OnMidasReprovideFinishedHandle(result);
            }
        }

        public class MyMidasGetProductCallback : MidasGetProductCallback
        {
            public QuarenoPaySubServiceDictCallBack OnMidasGetProdcutHandle;
            public void OnMidasGetProdcut(Dictionary<string, string> result)
            {
                if (OnMidasGetProdcutHandle != null)
                    OnMidasGetProdcutHandle(result);
            }
        }        

        public class MyMidasGetInfoCallback : MidasGetInfoCallback
        {
            public QuarenoPaySubServiceDictCallBack OnMidasGetInfoFinishedHandle;
            void MidasGetInfoCallback.OnMidasGetInfoFinished(Dictionary<string, string> result)
            {
                if (OnMidasGetInfoFinishedHandle != null)
                    OnMidasGetInfoFinishedHandle(result);
            }
        }        

        public class MyMidasPayCallback : MidasPayCallback
        {
            public QuarenoPaySubServiceCallBack OnMidasLoginExpiredHandle;
            public QuarenoPaySubServicePayFinishedCallBack OnMidasPayFinishedHandle;
            void MidasPayCallback.OnMidasLoginExpired()
            {
                if (OnMidasLoginExpiredHandle != null)
                    OnMidasLoginExpiredHandle();
            }

            void MidasPayCallback.OnMidasPayFinished(APMidasResponse result)
            {
                if (OnMidasPayFinishedHandle != null)
                    OnMidasPayFinishedHandle(result);
            }
        }

        /// <summary>
        /// Null until InitPay runs, so SDK callbacks that arrive before then are dropped without
        /// being reported; a later InitPay replaces it.
        /// </summary>
        public PayInitParam.PayCallBack CallBack;

        public void Initialize()
        {
        }

        public void Uninitialize()
        {
        }

        public void EnableLog(bool enable)
        {
            Common.Log.LogD("QuarenoPaySubService EnableLog, {0}", enable);
            MidasPayService.Instance.SetLogEnable(enable);
        }

        /// <summary>
        /// Returns true unconditionally, and a null initInfo throws NullReferenceException at the
        /// log line; the real outcome reaches the caller only through CallBack.
        /// </summary>
        public bool InitPay(PayInitParam initInfo)
        {
            Common.Log.LogD("QuarenoPaySubService InitPay, {0} {1}  {2}", initInfo.IDC, initInfo.Env, initInfo.IdcInfo);
            MidasPayService.Instance.Initialize(initInfo.IDC, initInfo.Env, initInfo.IdcInfo, initInfo.InitReq, this);
            // This is stored after the SDK's Initialize call, so any callback the SDK delivers
            // during that call still sees the previous delegate.
            CallBack = initInfo.CallBack;
            return true;
        }

        /// <summary>
        /// Like GetInfo and GetProductInfo, this reads the parameter's fields with no null check
        /// and returns true at once; the result arrives later through the matching On... method,
        /// not through the return value.
        /// </summary>
        public bool Pay(PayParam payInfo)
        {
            Common.Log.LogD("QuarenoPaySubService Pay");
            MidasPayService.Instance.Pay(payInfo.PayRequest, this);
            return true;
        }

        public bool GetInfo(PayGetInfoParam param)
        {
            Common.Log.LogD("QuarenoPaySubService GetInfo Type {0}", param.Type);
            MidasPayService.Instance.GetInfo(param.Type, param.PayRequest, this);
            return true;
        }

        public bool GetProductInfo(PayGetInfoProductParam param)
        {
            Common.Log.LogD("QuarenoPaySubService GetProductInfo, {0}", param.Channel);
            MidasPayService.Instance.GetProductInfo(param.Channel, param.ProductList, this);
            return true;
        }

        public void OnMidasLoginExpired()
        {
            Common.Log.LogD("OnMidasLoginExpired");
            if( CallBack != null )
            {
                // An empty dictionary is used rather than null, so receivers can read Result for
                // this type without a null check.
                CallBack(new PayCallBackParam
                {
                    Type = BrivanixPayCallBackType.LoginExpiredCallBack,
                    Result = new Dictionary<string, string>()
                });
            }
        }

        public void OnMidasPayFinished(APMidasResponse result)
        {
            Common.Log.LogD("OnMidasPayFinished {0}", result);
            if (CallBack != null)
            {
                // PayResponse is only filled for PayCallBack, while Result is still set to an
                // empty dictionary.
                CallBack(new PayCallBackParam
                {
                    Type = BrivanixPayCallBackType.PayCallBack,
                    PayResponse = result,
                    Result = new Dictionary<string, string>()
                });
            }
        }

        /// <summary>
        /// Passes the SDK's dictionary through unchanged, so Result is whatever the SDK supplied;
        /// unlike the pay callbacks, this path writes no log.
        /// </summary>
        public void OnMidasGetInfoFinished(Dictionary<string, string> result)
        {
            if (CallBack != null)
            {
                CallBack(new PayCallBackParam
                {
                    Type = BrivanixPayCallBackType.GetInfoCallBack,
                    Result = result
                });
            }
        }

        public void OnMidasReprovideFinished(Dictionary<string, string> result)
        {
            Common.Log.LogD("OnMidasReprovideFinished {0}", result);
            if (CallBack != null)
            {
                CallBack(new PayCallBackParam
                {
                    Type = BrivanixPayCallBackType.ReprovideCallBack,
                    Result = result
                });
            }
        }

        /// <summary>
        /// Same pass-through as OnMidasGetInfoFinished, tagged GetProductCallBack and with no log.
        /// </summary>
        public void OnMidasGetProdcut(Dictionary<string, string> result)
        {
            if (CallBack != null)
            {
                CallBack(new PayCallBackParam
                {
                    Type = BrivanixPayCallBackType.GetProductCallBack,
                    Result = result
                });
            }
        }
    }
}

// Stand-in for the Midas pay SDK: the pay service. A billing stand-in: nothing is ever paid. Every purchase answers
// "not paid" (resultCode ResultNotPaid); info and product queries answer ret "1" with the reason. Answers come one frame
// later, on the main thread. Initialize must come first; there is never anything to reprovide, so that callback is not
// called.
using System.Collections.Generic;
using BrivaNix;
using MidasUnityPay;

namespace Midas.UnityPay
{
    public class MidasPayService
    {
        private const string NotPaidReason = "payment is not available on this machine";
        private static readonly MidasPayService s_Instance = new MidasPayService();
        private bool m_Initialized;

        public static MidasPayService Instance { get { return s_Instance; } }

        public void SetLogEnable(bool enable)
        {
        }

        public void Initialize(string idc, string env, string idcInfo, APMidasInitRequest request, MidasReprovideCallback callback)
        {
            m_Initialized = request != null;
        }

        public void Pay(APMidasCartBuyRequest request, MidasPayCallback callback)
        {
            APMidasResponse response = new APMidasResponse();
            response.resultMsg = m_Initialized ? NotPaidReason : "not initialized";
            response.productId = request == null ? string.Empty : request.productId;
            Answer(() => callback.OnMidasPayFinished(response));
        }

        public void GetInfo(string type, APMidasBasePayRequest request, MidasGetInfoCallback callback)
        {
            Dictionary<string, string> result = NotAvailable();
            result["type"] = type;
            Answer(() => callback.OnMidasGetInfoFinished(result));
        }

        public void GetProductInfo(string channel, List<string> productList, MidasGetProductCallback callback)
        {
            Dictionary<string, string> result = NotAvailable();
            result["channel"] = channel;
            Answer(() => callback.OnMidasGetProdcut(result));
        }

        private Dictionary<string, string> NotAvailable()
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            result["ret"] = "1";
            result["msg"] = m_Initialized ? NotPaidReason : "not initialized";
            return result;
        }

        private static void Answer(System.Action answer)
        {
            SdkCallbacks.Ensure();
            SdkCallbacks.Post(answer);
        }
    }
}

// Stand-in for the Midas pay SDK: the requests and the answer of a purchase.
namespace MidasUnityPay
{
    /// <summary>Who pays, where, and in what currency.</summary>
    public class APMidasBasePayRequest
    {
        public string openId = string.Empty;
        public string offerId = string.Empty;
        public string zoneId = string.Empty;
        public string goodsZoneId = string.Empty;
        public string pf = string.Empty;
        public string country = string.Empty;
        public string currencyType = string.Empty;
        public string payChannel = string.Empty;
        public string appExtends = string.Empty;
    }

    public class APMidasInitRequest : APMidasBasePayRequest
    {
    }

    public class APMidasGameRequest : APMidasBasePayRequest
    {
    }

    /// <summary>The outcome of a purchase: resultCode 0 with payState 0 is paid; anything else is not.</summary>
    public class APMidasResponse
    {
        public const int ResultPaid = 0;
        public const int ResultNotPaid = 1;
        public const int PayStatePaid = 0;
        public const int PayStateNotPaid = -1;

        public int resultCode = ResultNotPaid;
        public int payState = PayStateNotPaid;
        public string resultMsg = string.Empty;
        public string productId = string.Empty;

        public override string ToString()
        {
            return string.Format("APMidasResponse(resultCode {0}, payState {1}, {2}, product {3})", resultCode, payState, resultMsg, productId);
        }
    }
}

namespace Midas.UnityPay
{
    /// <summary>A purchase of one product.</summary>
    public class APMidasCartBuyRequest : MidasUnityPay.APMidasBasePayRequest
    {
        public string productId = string.Empty;
    }
}

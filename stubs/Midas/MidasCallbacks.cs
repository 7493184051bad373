// Stand-in for the Midas pay SDK: the interfaces through which it answers.
using System.Collections.Generic;
using MidasUnityPay;

namespace Midas.UnityPay
{
    public interface MidasPayCallback
    {
        void OnMidasLoginExpired();
        void OnMidasPayFinished(APMidasResponse result);
    }

    public interface MidasGetInfoCallback
    {
        void OnMidasGetInfoFinished(Dictionary<string, string> result);
    }

    public interface MidasGetProductCallback
    {
        void OnMidasGetProdcut(Dictionary<string, string> result);
    }

    public interface MidasReprovideCallback
    {
        void OnMidasReprovideFinished(Dictionary<string, string> result);
    }
}

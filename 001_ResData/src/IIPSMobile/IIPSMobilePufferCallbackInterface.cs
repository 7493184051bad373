/*
 * Puffer callbacks with the same signatures as IPufferCallBack, except that the init stage is a
 * plain uint.
 */
namespace IIPSMobile
{
    public interface IIPSMobilePufferCallbackInterface
    {
        void OnPufferInitReturn(bool isSuccess, uint errorCode);
        void OnPufferInitProgress(uint stage, uint nowSize, uint totalSize);
        void OnPufferDownloadReturn(ulong taskId, uint fileid, bool isSuccess, uint errorCode);
        void OnPufferDownloadProgress(ulong taskId, ulong nowSize, ulong totalSize);
    }
}

using System;
using UnityEngine;
using BrivaNix.MSDK;

namespace Assets.Plugins.PlatformService.NoticeSubService
{
    public class BrivaNixITopNoticeSubService : INoticeSubService
    {
        public HandleNoticeQueryResult QueryResultCallBack;

        public void Initialize()
        {
#if UNITY_EDITOR
            Debug.Log("BrivaNixITopNoticeSubService - Initialize");
#endif
            MSDKNotice.NoticeRetEvent += OnNoticeRetEvent;
        }

        public void Uninitialize()
        {
#if UNITY_EDITOR
            Debug.Log("BrivaNixITopNoticeSubService - Uninitialize");
#endif
            MSDKNotice.NoticeRetEvent -= OnNoticeRetEvent;
            QueryResultCallBack = null;
        }

        public void GetNoticeData(NoticeQueryParam param, HandleNoticeQueryResult callBack)
        {
            Common.Log.LogD("BrivaNixITopNoticeSubService - GetNoticeData: " +
                    "NoticeGroup: {0} Language: {1} Region: {2} Partition: {3} param.Extra: {4}",
                    param.NoticeGroup, param.Language, param.Region, param.Partition, param.Extra);

            try
            {
                MSDKNotice.LoadNoticeData(param.NoticeGroup, param.Language, param.Region, param.Partition, param.Extra);
            }
            catch (Exception err)
            {
                Common.Log.LogE("Error In MSDKNotice GetNoticeData, {0}", err.Message);
            }

            if (QueryResultCallBack != null)
            {
                Common.Log.LogE("Last GetNoticeData Did not finished");
            }
            QueryResultCallBack = callBack;
        }

        public void OnNoticeRetEvent(MSDKNoticeRet noticeRet)
        {
            Common.Log.LogD("BrivaNixITopNoticeSubService - OnNoticeRetEvent {0}", noticeRet.ToString());
            if (QueryResultCallBack != null)
            {
                QueryResultCallBack(new NoticeQueryResult
                {
                    iTOPNoticeRet = noticeRet
                });
            }
            QueryResultCallBack = null;
        }
    }
}

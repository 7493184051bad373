/*
 * Wraps the SuperSDK call that fetches Facebook friends. Initialize installs
 * OnFetchFbFriendCallHandle in the static SuperSDK_CallBack slot. FetchFaceBookFriends stores the
 * caller's callback and invokes the "platform"/"fetchFriendLists" action. When the handler fires,
 * it reports success as resultCode == 1 and then clears the callback. Only one request can be
 * pending: a second call replaces the first callback.
 */
using System.Collections.Generic;
using SuperSDKV4;

namespace Assets.Plugins.PlatformService.VendorHelperSubService
{
    //-----------------------------------------------------------------------------
    public static class VendorHelperFunction
    {
        //-----------------------------------------------------------------------------
        public static QuarenoSDKHelperSubService ChangeToQuarenoSDKHelperSubService(VendorHelperSubService s)
        {
            // Returns null when s is not a QuarenoSDKHelperSubService.
            return s as QuarenoSDKHelperSubService;
        }
    }

    //-----------------------------------------------------------------------------
    public class QuarenoSDKHelperSubService : IPlatformSubService, VendorHelperSubService
    {
        public delegate void FetchFaceBookFriendsCallBack(bool suc, string resultData);

        /// <summary>
        /// Holds at most one pending callback. It is cleared after firing, so an SDK callback that
        /// arrives with no new request is only logged.
        /// </summary>
        private FetchFaceBookFriendsCallBack FetchFbFriendCallBack;

        public void Initialize()
        {
            // Direct assignment replaces any other handler held in that static slot.
            SuperSDK_CallBack.OnFetchFbFriendCall = OnFetchFbFriendCallHandle;
            FetchFbFriendCallBack = null;
        }

        public void Uninitialize()
        {
            SuperSDK_CallBack.OnFetchFbFriendCall = null;
        }

        public void OnFetchFbFriendCallHandle(int resultCode, string resultData)
        {
            Common.Log.LogD("OnFetchFbFriendCallHandle {0} {1}", resultCode, resultData);

            if (FetchFbFriendCallBack != null)
            {
                // A resultCode of 1 gives true; 0 or any other value gives false.
                FetchFbFriendCallBack(resultCode == 1, resultData);
                FetchFbFriendCallBack = null;
            }
        }

        //-----------------------------------------------------------------------------
        public void FetchFaceBookFriends(Dictionary<string, object> param, FetchFaceBookFriendsCallBack call)
        {
            // The callback is stored before Invoke, so it is already in place even if the SDK
            // calls back during Invoke.
            FetchFbFriendCallBack = call;
            SuperSDK.getInstance().Invoke("platform", "fetchFriendLists", param);
        }

        public SuperSDK GetSuperSDK()
        {
            return SuperSDK.getInstance();
        }
    }
}

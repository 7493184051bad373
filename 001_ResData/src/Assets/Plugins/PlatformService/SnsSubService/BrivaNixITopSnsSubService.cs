/*
 * Connects the game's SNS sharing interface to the MSDK friend module. Initialize subscribes
 * OnFriendRetEvent to MSDKFriend.FriendRetEvent, and Uninitialize removes it, so results reach the
 * game only between those two calls. MsdkShare and MsdkSendMessage copy entries from a parameter
 * dictionary into an MSDKFriendReqInfo and pass it, with the channel string, to the SDK. Each
 * result the SDK raises on FriendRetEvent is logged, converted with
 * SnsFunction.ToPlatformShareResult and passed to the one handler set through
 * RegisterSnsShareResponse. The group, QQ, WeChat and Facebook members have empty bodies, and
 * QueryMyInfo returns true without calling anything.
 */
using System;
using BrivaNix.MSDK;
using Assets.Plugins;
using Assets.Plugins.Common;
using System.Collections.Generic;

namespace Assets.Plugins.PlatformService.SnsSubService
{
    public class BrivaNixITopSnsSubService : IPlatformSubService, ISnsSubService
    {
        /// <summary>
        /// This is a single handler slot, not a list. RegisterSnsShareResponse overwrites it, and
        /// while it is null, results are logged and then dropped.
        /// </summary>
        public OnSnsShareResponseFunc OnSnsShareResponseHandle;

        public BrivaNixITopSnsSubService()
        {

        }

        public void Initialize()
        {
            // Pairs with the removal in Uninitialize. If Initialize runs twice, the method is
            // subscribed twice, and each result then reaches the handler twice.
            BrivaNix.MSDK.MSDKFriend.FriendRetEvent += OnFriendRetEvent;
        }

        public void Uninitialize()
        {
            // Without this removal, the static SDK event keeps a reference to this instance and
            // keeps invoking it after shutdown.
            BrivaNix.MSDK.MSDKFriend.FriendRetEvent -= OnFriendRetEvent;
        }

        /// <summary>
        /// Runs for every FriendRetEvent, whether from Share or SendMessage. The raw SDK fields are
        /// logged before the handler check, so they are recorded even when no handler is
        /// registered.
        /// </summary>
        public void OnFriendRetEvent(MSDKBaseRet baseRet)
        {
            string info = string.Format("share RetCode:{0} \n share RetMsg:{1} \n share methodNameID:{2}\n share thirdCode:{3}\n share thirdMsg:{4}\n share ExtraJson:{5}",
                                        baseRet.RetCode, baseRet.RetMsg, baseRet.MethodNameId, baseRet.ThirdCode, baseRet.ThirdMsg, baseRet.ExtraJson);
            Common.Log.LogD("OnSnsShareServiceResponse--->" + info);

            if (OnSnsShareResponseHandle != null)
            {
                // The SDK result is converted to the platform share result only when a handler
                // exists to receive it.
                OnSnsShareResponseHandle(SnsFunction.ToPlatformShareResult(baseRet));
            }
        }

        public void RegisterSnsShareResponse(OnSnsShareResponseFunc handle)
        {
            // Replaces any earlier handler. Passing null stops delivery but keeps the logging.
            OnSnsShareResponseHandle = handle;
        }

        public void RegisterQueryGroupResponse(OnGroupInfoNotifyFunc handle)
        {

        }

        public void RegisterCreateWXGroupNotifyHandle(OnGroupInfoNotifyFunc handle)
        {

        }

        public void RegisterJoinWXGroupNotifyHandle(OnGroupInfoNotifyFunc handle)
        {

        }

        public void RegisterCreateGroupCodeV2NotifyHandle(OnGroupInfoNotifyFunc handle)
        {

        }

        public void RegisterGetGroupCodeV2NotifyHandle(OnGroupInfoNotifyFunc handle)
        {

        }

        public void RegisterQueryQQGroupInfoV2NotifyHandle(OnGroupInfoNotifyFunc handle)
        {

        }

        public void RegisterJoinGroupCodeV2NotifyHandle(OnGroupInfoNotifyFunc handle)
        {

        }

        /// <summary>
        /// Reads the value for a key that must be present. The dictionary indexer throws
        /// KeyNotFoundException when the key is absent, so callers must supply every key, even if
        /// its value is null. A null value yields default(T), which is null for strings and 0 for
        /// Type. A non-null value must already be exactly T: a boxed long stored under "Type" makes
        /// the unboxing cast to int throw InvalidCastException.
        /// </summary>
        private T TryGetParamValue<T>(Dictionary<string, object> param, string key)
        {
            object val = param[key];
            if (val == null)
            {
                return default(T);
            }

            return (T)val;
        }

        /// <summary>
        /// Builds one request from nine keys, and all of them must exist in param (see
        /// TryGetParamValue). The outcome is not returned here; it comes later through
        /// OnFriendRetEvent.
        /// </summary>
        public void MsdkSendMessage(Dictionary<string, object> param
            , PlatformInovokeResultCallBack callBack)
        {
            // Channel is cast directly, so it must be present and must be a string or null. It
            // goes to the SDK as a separate argument, outside the request info.
            string channel = (string)param["Channel"];
            // Type Typeof:int
            // Title Typeof:string
            // Desc Typeof:string
            // Link Typeof:string 
            // ImagePath Typeof:string
            // ThumbPath Typeof:string
            // MediaPath Typeof:string
            // ExtraJson Typeof:string
            // User Typeof:string

            MSDKFriend.SendMessage(new MSDKFriendReqInfo()
            {
                Type = TryGetParamValue<int>(param, "Type"),
                Title = TryGetParamValue<string>(param, "Title"),
                Desc = TryGetParamValue<string>(param, "Desc"),
                Link = TryGetParamValue<string>(param, "Link"),
                ImagePath = TryGetParamValue<string>(param, "ImagePath"),
                ThumbPath = TryGetParamValue<string>(param, "ThumbPath"),
                MediaPath = TryGetParamValue<string>(param, "MediaPath"),
                ExtraJson = TryGetParamValue<string>(param, "ExtraJson"),
                User = TryGetParamValue<string>(param, "User"),
            }, channel);
        }

        /// <summary>
        /// Reads the same keys in the same way as MsdkSendMessage but calls MSDKFriend.Share, so
        /// key changes must be made in both methods.
        /// </summary>
        public void MsdkShare(Dictionary<string, object> param
            , PlatformInovokeResultCallBack callBack)
        {
            // The same rules apply as in MsdkSendMessage: Channel must be present and must be a
            // string or null.
            string channel = (string)param["Channel"];
            // Type Typeof:int
            // Title Typeof:string
            // Desc Typeof:string
            // Link Typeof:string 
            // ImagePath Typeof:string
            // ThumbPath Typeof:string
            // MediaPath Typeof:string
            // ExtraJson Typeof:string
            // User Typeof:string

            MSDKFriend.Share(new MSDKFriendReqInfo()
            {
                Type = TryGetParamValue<int>(param, "Type"),
                Title = TryGetParamValue<string>(param, "Title"),
                Desc = TryGetParamValue<string>(param, "Desc"),
                Link = TryGetParamValue<string>(param, "Link"),
                ImagePath = TryGetParamValue<string>(param, "ImagePath"),
                ThumbPath = TryGetParamValue<string>(param, "ThumbPath"),
                MediaPath = TryGetParamValue<string>(param, "MediaPath"),
                ExtraJson = TryGetParamValue<string>(param, "ExtraJson"),
                User = TryGetParamValue<string>(param, "User"),
            }, channel);
        }

        public void ShareToFB(Dictionary<string, object> param, PlatformInovokeResultCallBack callBack)
        {

        }

        // fb邀请好友
        public void InvitationFBFriend(Dictionary<string, object> param, PlatformInovokeResultCallBack callBack)
        {

        }

        public void SendMessageFBFriend(Dictionary<string, object> param, PlatformInovokeResultCallBack callBack)
        {

        }

        public void SendToQQGameFriend(SendQQGameFriendInfo info)
        {

        }

        public void SendToWXGameFriend(SendWXGameFriendInfo info)
        {

        }

        /// <summary>
        /// 分享到Android版本的QQ
        /// </summary>
        /// <param name="info">Info.</param>
        public void SendToQQ(SendQQInfoAndroid info)
        {

        }


        /// <summary>
        /// 分享图片到Android版本的QQ
        /// </summary>
        /// <param name="info">Info.</param>
        public void SendToQQWithPhoto(SendQQInfoWithPhotoAndroid info)
        {

        }

        public void SendToWeixinWithPhotoPath(PlatformShareScene scene, string mediaTagName, string path, string messageExt, string messageAction)
        {

        }

        // 分享到微信
        public void SendToWeixin(SendWXInfo info)
        {

        }

        // 分享链接到微信
        public void SendToWeixinWithUrl(SendWXInfoWithUrl info)
        {

        }

        // 分享图片内容到微信
        public void SendToWeixinWithPhoto(SendWXInfoWithPhoto info)
        {

        }

        public bool QueryMyInfo(Platform platform, OnQueryMyInfoNotifyFunc callBack)
        {
            return true;
        }

        public void CreateQQGroupV2(PlatformGameGuild guild)
        {

        }

        public void JoinQQGroupV2(PlatformGameGuild gameGuild, string groupId)
        {

        }

        public void QueryQQGroupInfoV2(string groupId)
        {

        }

        public void UnbindQQGroupV2(PlatformGameGuild gameGuild)
        {

        }

        public void BindExistQQGroupV2(PlatformGameGuild gameGuild, string groupId, string groupName)
        {

        }

        public void GetQQGroupCodeV2(PlatformGameGuild gameGuild)
        {

        }

        public void QueryBindGuildV2(string groupId, int type = 0)
        {

        }

        public void QueryWXGroupInfo(string unionid, string openIdList)
        {

        }

        public void CreateWXGroup(string unionid, string chatRoomName, string chatRoomNickName)
        {

        }

        public void JoinWXGroup(string unionid, string chatRoomNickName)
        {

        }

        public void SendToWXGroup(int msgType, int subType, string unionid, string title, string description, string messageExt, string mediaTagName, string imgUrl, string msdkExtInfo)
        {

        }

        public void BindQQGroup(string cUnionid, string cUnion_name, string cZoneid, string cSignature)
        {

        }

        // 微信帮会解绑
        public void UnbindWeiXinGroup(string groupId)
        {

        }

    }
}

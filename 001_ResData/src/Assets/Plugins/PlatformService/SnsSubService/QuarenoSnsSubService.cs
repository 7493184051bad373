/*
 * Bridges three social actions, sharing, inviting friends and messaging friends, to the SuperSDK
 * plugin and routes each asynchronous result back to the caller. Initialize points the static
 * SuperSDK_CallBack hooks at this instance's handlers. Each request method stores the caller's
 * delegate in its own field and then invokes the SDK. The handler for that action later passes the
 * result to the stored delegate and clears it. Because the hooks are static, only the most
 * recently initialized instance receives results, and Uninitialize detaches them.
 */
using System;
using System.Collections.Generic;
using Assets.Plugins.PlatformService.SnsSubService;
using SuperSDKV4;

namespace Assets.Plugins.PlatformService.SnsSubService
{
    public class QuarenoSnsSubService : IPlatformSubService, ISnsSubService {
        /// <summary>
        /// Holds the delegate waiting for the share result; ShareToFB sets it and
        /// OnShareToFBCallHandle clears it once a result has been delivered.
        /// </summary>
        public PlatformInovokeResultCallBack ShareToFbCallBack;
        public PlatformInovokeResultCallBack InvitationFbCallBack;
        public PlatformInovokeResultCallBack SendMsgFbCallBack;
		
		/// <summary>
		/// Clearing the pending delegates first means a result that arrives after a re-initialize
		/// is only logged by its handler and is not delivered to a caller from before.
		/// </summary>
		public void Initialize () {
			this.ShareToFbCallBack = null;
			this.InvitationFbCallBack = null;
			this.SendMsgFbCallBack = null;

            // Uses = rather than +=, so each hook holds a single handler, and any handler set
            // earlier, including one from another instance, is replaced.
            SuperSDK_CallBack.OnShareToFBCall = new SuperSDK_CallBack.QuarenoSDKStringCallback(OnShareToFBCallHandle);
            SuperSDK_CallBack.OnInvitationFBFriendCall = new SuperSDK_CallBack.QuarenoSDKStringCallback(OnInvitationFBFriendCallHandle);
            SuperSDK_CallBack.OnSendMessageFBFriendCall = new SuperSDK_CallBack.QuarenoSDKStringCallback(OnSendMsgFbCallBackHandle);
		}

		public void Uninitialize () {
            // Setting the hooks to null removes whatever handler they hold, since each hook was
            // filled by plain assignment rather than by adding to a chain.
            SuperSDK_CallBack.OnShareToFBCall = null;
            SuperSDK_CallBack.OnInvitationFBFriendCall = null;
            SuperSDK_CallBack.OnSendMessageFBFriendCall = null;

			this.ShareToFbCallBack = null;
			this.InvitationFbCallBack = null;
			this.SendMsgFbCallBack = null;
		}

        //注册SNS回包
        public void RegisterSnsShareResponse(OnSnsShareResponseFunc handle)
        {
        }
        public void RegisterQueryGroupResponse(OnGroupInfoNotifyFunc handle)
        {
        }
        // 创建微信群之后的回调
        public void RegisterCreateWXGroupNotifyHandle(OnGroupInfoNotifyFunc handle)
        {
        }
        // 加入微信群成功后之后的回调
        public void RegisterJoinWXGroupNotifyHandle(OnGroupInfoNotifyFunc handle)
        {
        }
        // 创建QQ群成功后的回调
        public void RegisterCreateGroupCodeV2NotifyHandle(OnGroupInfoNotifyFunc handle)
        {
        }
        // 获取QQ群的key成功后的回调
        public void RegisterGetGroupCodeV2NotifyHandle(OnGroupInfoNotifyFunc handle)
        {
        }
        public void RegisterQueryQQGroupInfoV2NotifyHandle(OnGroupInfoNotifyFunc handle)
        {
        }

        // 加入q群成功后之后的回调
        public void RegisterJoinGroupCodeV2NotifyHandle(OnGroupInfoNotifyFunc handle)
        {
        }

		/// <summary>
		/// Turns the SDK's integer code into the bool the caller expects: a code of 1 counts as
		/// success and any other value, for example 0 or -1, as failure; resultData is passed
		/// through unchanged.
		/// </summary>
		public void OnShareToFBCallHandle( int resultCode, string resultData) {
			Common.Log.LogD ("OnShareToFBCallHandle {0} {1}", resultCode, resultData);	
			
			// Copying the field to a local and clearing it after the call makes each stored
			// delegate fire at most once; a repeated result from the SDK finds null and is only
			// logged.
			PlatformInovokeResultCallBack temp = this.ShareToFbCallBack;
			
			if(temp != null) {
                temp(resultCode == 1, resultData);
				this.ShareToFbCallBack = null;
			}			
		}

		/// <summary>
		/// Same single-shot pattern as the share handler, applied to the invitation result and
		/// InvitationFbCallBack.
		/// </summary>
		public void OnInvitationFBFriendCallHandle(int resultCode, string resultData) {
            Common.Log.LogD("OnInvitationFBFriendCallHandle {0} {1}", resultCode, resultData);
			
			PlatformInovokeResultCallBack temp = this.InvitationFbCallBack;
			
			if(temp != null) {
                temp(resultCode == 1, resultData);
				this.InvitationFbCallBack = null;
			}
			
		}

        /// <summary>
        /// Same single-shot pattern, applied to the message-to-friends result and
        /// SendMsgFbCallBack.
        /// </summary>
        public void OnSendMsgFbCallBackHandle(int resultCode, string resultData)
        {
            Common.Log.LogD("OnSendMsgFbCallBackHandle {0} {1}", resultCode, resultData);

            PlatformInovokeResultCallBack temp = this.SendMsgFbCallBack;

            if (temp != null)
            {
                temp(resultCode == 1, resultData);
                this.SendMsgFbCallBack = null;
            }

        }

        /// <summary>
        /// The callback is stored before Invoke so that a result arriving during the call can still
        /// find it. A second share started before the first result arrives overwrites the stored
        /// delegate, so only the later caller is notified.
        /// </summary>
        public void ShareToFB(Dictionary<string, System.Object> param, PlatformInovokeResultCallBack callBack) {
            this.ShareToFbCallBack = callBack;
            SuperSDK.getInstance().Invoke("platform", "gamaShare", param);
		}

        /// <summary>
        /// Mirrors ShareToFB: stores the callback, then asks the SDK's "platform" module to run
        /// "inviteFriends" with param as given.
        /// </summary>
        public void InvitationFBFriend(Dictionary<string, System.Object> param, PlatformInovokeResultCallBack callBack) {
			this.InvitationFbCallBack = callBack;
            SuperSDK.getInstance().Invoke("platform", "inviteFriends", param);
		}

        /// <summary>
        /// Mirrors ShareToFB for "sendMessageToFriends"; each action has its own pending field, so
        /// share, invite and message requests can be outstanding together without replacing each
        /// other's delegates.
        /// </summary>
        public void SendMessageFBFriend(Dictionary<string, System.Object> param, PlatformInovokeResultCallBack callBack)
        {
            this.SendMsgFbCallBack = callBack;
            SuperSDK.getInstance().Invoke("platform", "sendMessageToFriends", param);
        }

        public void SendToQQGameFriend(SendQQGameFriendInfo info)
        {
        }

        public void SendToWXGameFriend(SendWXGameFriendInfo info)
        {
        }

        public void SendToQQ(SendQQInfoAndroid info) {
        }

        public void SendToQQWithPhoto( SendQQInfoWithPhotoAndroid info)
        {
        }

        public void SendToWeixinWithPhotoPath( PlatformShareScene scene, string mediaTagName, string path, string messageExt, string messageAction)
        {
        }

        public void SendToWeixin( SendWXInfo info)
        {
        }

        public void SendToWeixinWithUrl( SendWXInfoWithUrl info)
        {
        }

        public void SendToWeixinWithPhoto( SendWXInfoWithPhoto info)
        {
        }

        public bool QueryMyInfo(Platform platform, OnQueryMyInfoNotifyFunc callBack)
        {
            return true;
        }

        //522新创建q群
        public void CreateQQGroupV2(PlatformGameGuild guild)
        {
        }

        //522加入q群，这个接口只管加入q群，加入的结果异步拿
        public void JoinQQGroupV2(PlatformGameGuild gameGuild, String groupId)
        {
        }

        public void QueryQQGroupInfoV2(String groupId)
        {
        }

        public void UnbindQQGroupV2(PlatformGameGuild gameGuild)
        {
        }

        // 绑定已有q群
        public void BindExistQQGroupV2(PlatformGameGuild gameGuild, String groupId, String groupName)
        {
        }

        // 拉取q群key
        public void GetQQGroupCodeV2(PlatformGameGuild gameGuild)
        {
        }

        //查询公会数据,type 0 工会 1 QQ频道
        public void QueryBindGuildV2(String groupId, int type = 0)
        {
        }

        //522查询群信息
        public void QueryWXGroupInfo(String unionid, String openIdList)
        {
        }

        //522创建微信群 不带modeId
        public void CreateWXGroup(String unionid, String chatRoomName, String chatRoomNickName)
        {
        }

        //522加入微信群
        public void JoinWXGroup(String unionid, String chatRoomNickName)
        {
        }

        //522发送群消息
        public void SendToWXGroup(Int32 msgType, Int32 subType, String unionid, String title, String description, String messageExt, String mediaTagName, String imgUrl, String msdkExtInfo)
        {
        }

        //522绑定QQ群
        public void BindQQGroup(String cUnionid, String cUnion_name, String cZoneid, String cSignature)
        {
        }

        //522 解绑微信群
        public void UnbindWeiXinGroup(string groupId)
        {
        }
    }
}

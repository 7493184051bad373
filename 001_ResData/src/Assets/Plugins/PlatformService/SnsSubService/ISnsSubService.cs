/*
 * Share scenes, callback shapes and the contract for social features: sharing text, links and
 * images, inviting friends, querying account info, and creating, joining, binding and querying
 * groups. Group operations return void, and each group Register method takes the same
 * OnGroupInfoNotifyFunc shape. A few calls take a PlatformInovokeResultCallBack or an
 * OnQueryMyInfoNotifyFunc directly.
 */
using System.Collections.Generic;

namespace Assets.Plugins.PlatformService.SnsSubService
{
    /// <summary>
    /// Session is 0 and TimeLine follows implicitly as 1; QZone is also set to 1, and QSession
    /// becomes 2.
    /// </summary>
    public enum PlatformShareScene
    {
        Session = 0,      // 微信好友列表
        TimeLine,         // 微信朋友圈               ==> QZone  跟微信朋友圈有点关联
        /// <summary>
        /// Because TimeLine and QZone share the value 1, a scene value of 1 compares equal to both,
        /// and code cannot tell them apart by value.
        /// </summary>
        QZone = 1,         // QQ空间
        QSession,         // QQ好友列表
    }

    /// <summary>
    /// One delegate shape serves every group response, so a handler tells responses apart only by
    /// the argument it receives or by which Register call installed it.
    /// </summary>
    public delegate void OnGroupInfoNotifyFunc(PlatformGroupResult groupRet);
    /// <summary>
    /// Passed straight to QueryMyInfo along with the platform.
    /// </summary>
    public delegate void OnQueryMyInfoNotifyFunc(PlatformRelation relationRet);
    public delegate void OnSnsShareResponseFunc(PlatformShareResult shareResponseInfo);
    /// <summary>
    /// Passed directly to the three calls that take a parameter dictionary, instead of through a
    /// Register method.
    /// </summary>
    public delegate void PlatformInovokeResultCallBack(bool suc, string usrStr);

    /// <summary>
    /// Register methods here set response handlers; the other methods start actions and return
    /// void, except QueryMyInfo, the only member that returns bool.
    /// </summary>
    public interface ISnsSubService : IPlatformSubService
    {
        //设置分享Response监听
        void RegisterSnsShareResponse(OnSnsShareResponseFunc handle);

        // 查询QQ群或微信群信息回包监听
        void RegisterQueryGroupResponse(OnGroupInfoNotifyFunc handle);

        //创建微信群回包监听
        void RegisterCreateWXGroupNotifyHandle(OnGroupInfoNotifyFunc handle);

        //加入微信群回包监听
        void RegisterJoinWXGroupNotifyHandle(OnGroupInfoNotifyFunc handle);
        
        //创建qq群回包监听
        void RegisterCreateGroupCodeV2NotifyHandle(OnGroupInfoNotifyFunc handle);
 
        //拉取qq 群分享Code回包监听
        void RegisterGetGroupCodeV2NotifyHandle(OnGroupInfoNotifyFunc handle);
 
        //QueryQQGroupInfoV2 支持根据群号 查询qq群信息
        void RegisterQueryQQGroupInfoV2NotifyHandle(OnGroupInfoNotifyFunc handle);

        //加入Q群回包监听
        void RegisterJoinGroupCodeV2NotifyHandle(OnGroupInfoNotifyFunc handle);

        //分享到FaceBook
        void ShareToFB(Dictionary<string, object> param, PlatformInovokeResultCallBack callBack);

        //invite facebook friend
        void InvitationFBFriend(Dictionary<string, object> param, PlatformInovokeResultCallBack callBack);

        //send message facebook friend
        void SendMessageFBFriend(Dictionary<string, object> param, PlatformInovokeResultCallBack callBack);

        //Q友邀请
        void SendToQQGameFriend(SendQQGameFriendInfo info);

        //微友邀请
        void SendToWXGameFriend(SendWXGameFriendInfo info);

        //分享到QQ好友
        void SendToQQ(SendQQInfoAndroid info);

        //分享到QQ好友 带图片
        void SendToQQWithPhoto(SendQQInfoWithPhotoAndroid info);

        //微信分享本地图片
        void SendToWeixinWithPhotoPath(PlatformShareScene scene, string mediaTagName, string path, string messageExt, string messageAction);

        //分享信息到微信
        void SendToWeixin(SendWXInfo info);

        //分享URL到微信
        void SendToWeixinWithUrl(SendWXInfoWithUrl info);

        //分享图片到微信
        void SendToWeixinWithPhoto(SendWXInfoWithPhoto info);

        //查询账号昵称及头像
        bool QueryMyInfo(Platform platform, OnQueryMyInfoNotifyFunc callBack); 

        //创建QQ群
        void CreateQQGroupV2(PlatformGameGuild guild);

        //加入QQ群
        void JoinQQGroupV2(PlatformGameGuild gameGuild, string groupId);

        //查询QQ群信息
        void QueryQQGroupInfoV2(string groupId);

        //解绑Q群
        void UnbindQQGroupV2(PlatformGameGuild gameGuild);

        //绑定已有的QQ群
        void BindExistQQGroupV2(PlatformGameGuild gameGuild, string groupId, string groupName);

        //拉取qq 群分享Code
        void GetQQGroupCodeV2(PlatformGameGuild gameGuild);

        // 查询QQ群绑定情况
        void QueryBindGuildV2(string groupId, int type = 0);

        //查询微信群信息
        void QueryWXGroupInfo(string unionid, string openIdList);

        //创建微信群
        void CreateWXGroup(string unionid, string chatRoomName, string chatRoomNickName);

        //加入微信群
        void JoinWXGroup(string unionid, string chatRoomNickName);

        //分享到微信群
        void SendToWXGroup(int msgType, int subType, string unionid, string title,
            string description, string messageExt, string mediaTagName, string imgUrl, string msdkExtInfo);

        // 解除微信群关联gameguid
        void UnbindWeiXinGroup(string groupId);
    }
}

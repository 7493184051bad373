/*
 * Declares the data shapes the SNS layer exchanges with its callers, plus two small static
 * helpers. SnsFunction narrows an ISnsSubService to the BrivaNixITopSnsSubService implementation
 * and converts an MSDK base result into a PlatformShareResult. The other classes hold fields and
 * no behaviour. They cover relation lists, share results, QQ and WeChat group information,
 * per-platform share requests and guild identity.
 */
using System;
using System.Collections.Generic;
using BrivaNix.MSDK;

namespace Assets.Plugins.PlatformService.SnsSubService
{
    public static class SnsFunction {
        /// <summary>
        /// Returns null, with no exception, when the service is not a BrivaNixITopSnsSubService, so
        /// callers must null-check the result.
        /// </summary>
        static public BrivaNixITopSnsSubService ChangeToApolloPaySubService(ISnsSubService s)
        {
            return s as BrivaNixITopSnsSubService;
        }

        /// <summary>
        /// Copies the MSDK result field by field: platform is set to Platform.SuperSDK for every
        /// input, RetCode goes through PlatformFunction.ToPlatformResult, RetMsg goes into
        /// drescription and ExtraJson into extInfo. A null s throws when its members are read.
        /// </summary>
        static public PlatformShareResult ToPlatformShareResult(MSDKBaseRet s)
        {
            return new PlatformShareResult() {
                platform = Platform.SuperSDK,
                result = PlatformFunction.ToPlatformResult(s.RetCode),
                drescription = s.RetMsg,
                extInfo = s.ExtraJson
            };
                
        }
    }

    /// <summary>
    /// Profile data is kept as strings, including gender, picture links and location; IsFriend and
    /// Distance are the only non-string fields.
    /// </summary>
    public class PlatformPerson
    {
        public String NickName;
        public String OpenId;
        public String Gender;
        public String PictureSmall;
        public String PictureMiddle;
        public String PictureLarge;
        public String Provice;
        public String City;
        public bool IsFriend;
        public int Distance;
        public String Lang;
        public String Country;
        public String GpsCity;
    }

    public class PlatformRelation
    {
        public PlatformResult Result;
        public String Desc;
        /// <summary>
        /// Starts as an empty list, so code reading a freshly built PlatformRelation can iterate
        /// Persons without a null check unless the field has been reassigned.
        /// </summary>
        public List<PlatformPerson> Persons = new List<PlatformPerson>();
        public String ExtInfo;
        public int type;
    }

    /// <summary>
    /// Built by SnsFunction.ToPlatformShareResult; drescription carries the SDK's message text and
    /// extInfo its extra JSON.
    /// </summary>
    public class PlatformShareResult {
        public Platform platform;
        public PlatformResult result;
        public String drescription;
        public String extInfo;

    }

    //q群信息v2结果
    public class PlatformQQGroupInfoV2
    {
        public int relation;
        public String guildId;
        public String guildName;

        /// <summary>
        /// Has no initializer, so it stays null until assigned, unlike PlatformRelation.Persons;
        /// check it before iterating.
        /// </summary>
        public List<PlatformQQGroup> qqGroups;
    }

    public class PlatformQQGroup
    {
        public String groupId;
        public String groupName;
    }

    //520q群互动
    public class PlatformQQGroupInfo
    {
		public String groupName;				//<summary> q群名</summary>
		public String fingerMemo;				//<summary> 指位备注</summary>
		public String memberNum;				//<summary> 	成员数量</summary>
		public String maxNum;					//<summary> 最大数量</summary>
		public String ownerOpenid;				//<summary> 群主openid</summary>
		public String unionid;					//<summary> 公会id</summary>
		public String zoneid;					//<summary> 区id</summary>
		public String adminOpenids;				//<summary> 管理员列表，用","分割</summary>
		public String groupOpenid;				//<summary> q群openid</summary>
		public String groupKey;					//<summary> q群key</summary>
		public String relation;					//<summary> 关系 1:创建的群 2:加入的群 4:游戏圈的群 8:官方群 16:公会群 多个之间以|分割</summary>
    }

    public class PlatformWXGroupInfo
    {
        public String openIdList;
        public String memberNum;
        public String chatRoomURL;
        public int status;
    }

    /// <summary>
    /// Carries an outcome plus three payload slots, mQQGroupInfoV2, mQQGroupInfo and mWXGroupInfo,
    /// each null by default, so a reader should check the slot that matches the request it made.
    /// </summary>
    public class PlatformGroupResult
    {
        public PlatformResult result;
        public int errorCode;
        /// <summary>
        /// Stored as a plain int here, while PlatformShareResult uses the Platform enum for the
        /// same kind of value.
        /// </summary>
        public int platform;
        public String desc;

        public PlatformQQGroupInfoV2 mQQGroupInfoV2;
        public PlatformQQGroupInfo mQQGroupInfo;
        public PlatformWXGroupInfo mWXGroupInfo;
    }

    public class SendQQGameFriendInfo
    {
		public int act;		//<summary>act：8,默认8</summary>
		public String fopenid;	//<summary>fopenid：分享的朋友openid</summary>
		public String title;	//<summary>title：消息标题</summary>
		public String summary;	//<summary>summary：消息摘要,也是消息正文信息</summary>
		public String targetUrl;//<summary>targetUrl：游戏点击跳转url</summary>
		public String imgUrl;	//<summary>imgUrl：游戏icon</summary>
		public String previewText;	//<summary>previewText：拉起预览文字，如XXX送给你一条消息,需为UTF-8编码</summary>
		public String gameTag;	//<summary>gameTag:控制游戏gameTag时间差</summary>
		public String msdkExtInfo;	//<summary>msdkExtInfo：透传给游戏的信息</summary>
    }

    public class SendWXGameFriendInfo
    {
		public String fOpenId;
		public String title;
		public String description;
		public String mediaId;
		public String messageExt;
		public String mediaTagName;
		public String msdkExtInfo;
    }

    /// <summary>
    /// The Ios request variants carry raw image bytes with a separate length field, and the Android
    /// variants carry a URL or file path instead. thumbDataLen is stored apart from thumbImgData,
    /// so whoever fills the object sets both.
    /// </summary>
    public class SendQQInfoIos
    {
        public PlatformShareScene scene;
        public String title;
        public String desc;
        public String url;
        public byte[] thumbImgData;
        public int thumbDataLen;
    }

    /// <summary>
    /// Android counterpart of SendQQInfoIos: thumbImageUrl takes the place of the byte array and
    /// its length.
    /// </summary>
    public class SendQQInfoAndroid
    {
        public PlatformShareScene scene;
        public String title;
        public String desc;
        public String url;
        public String thumbImageUrl;
    }

    /// <summary>
    /// Same bytes-plus-length pairing as SendQQInfoIos, with imageDataLen set alongside imageData.
    /// </summary>
    public class SendQQInfoWithPhotoIos
    {
        public PlatformShareScene aScene;
        public byte[] imageData;
        public int imageDataLen;
    }

    public class SendQQInfoWithPhotoAndroid
    {
        public PlatformShareScene scene;
        public String imgFilePath;
    }

    public class SendWXInfo
    {
        public String title;
        public String desc;
        public String mediaTagName;
        public byte[] thumbImgData;
        public int thumbDataLen;
        public String extInfo;
        public String userOpenId;
    }

    /// <summary>
    /// Pairs imageData with imageDataLen in the same way as the Ios types, alongside a url that the
    /// plain SendWXInfo lacks.
    /// </summary>
    public class SendWXInfoWithUrl
    {
        public PlatformShareScene aScene;
        public String title;
        public String desc;
        public String url;
        public String mediaTagName;
        public byte[] imageData;
        public int imageDataLen;
        public String messageExt;
        public String userOpenId;
    }

    public class SendWXInfoWithPhoto
    {
        public PlatformShareScene aScene;
        public String mediaTagName;
        public byte[] imageData;
        public int imageDataLen;
        public String messageExt;
        public String messageAction;
    }

    /// <summary>
    /// Groups the guild's identity (id, name and leader ids) with the current player's zone, role
    /// and profile; every field is a string, so numeric ids and the areaId codes are passed around
    /// as text.
    /// </summary>
    public class PlatformGameGuild
    {
		public String guildId; //<summary>工会ID</summary>
		public String guildName; //<summary>工会名</summary>
		public String leaderOpenId; //<summary>会长openId</summary>
		public String leaderRoleId; //<summary>会长角色id</summary>
		public String leaderZoneId; //<summary>会长区id</summary>

		public String zoneId; //<summary>当前区id</summary>
		public String partition; //<summary> 分区ID</summary>

		public String roleId; //<summary> 当前角色ID</summary>
		public String roleName; //<summary>当前角色名</summary>
		public String userZoneId; //<summary>当前用户区域ID</summary>
		public String userLabel; //<summary>当前画风</summary>
		public String nickName; //<summary>当前用户昵称</summary>

		public String type; //<summary>游戏类别</summary>
		public String areaId; //<summary>1:ios, 2:android</summary>

    }
}

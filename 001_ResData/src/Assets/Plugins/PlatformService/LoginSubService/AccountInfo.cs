/*
 * Holds the account data that login services produce, plus the Quareno SDK account and real-name
 * types. Login services build an AccountInfo, fill its fields and add Token entries. Callers then
 * ask it how many seconds a token has left. Pay-token queries pick the access token on some
 * platforms.
 */
using System;
using System.Collections.Generic;

using BrivaNix.MSDK;

using LitJson;

namespace Assets.Plugins.PlatformService.LoginSubService
{
    /// <summary>
    /// Account record filled by the login services. Reset does not clear QuarenoSDKAcc or LoginRet.
    /// </summary>
    public class AccountInfo
    {
        public QuarenoSDKAccout QuarenoSDKAcc;

        public string VendorSDKName = string.Empty;

        public Platform Platform { get; set; }

        public int Channel { get; set; }

        public string OpenId { get; set; }

        public UInt64 Uin { get; set; }

        private List<Token> tokenList;
        /// <summary>
        /// The list is created on first read, so TokenList never returns null.
        /// </summary>
        public List<Token> TokenList
        {
            get
            {
                if (tokenList == null)
                {
                    tokenList = new List<Token>();
                }
                return tokenList;
            }
        }

        public string UserId { get; set; }

        public string Pf { get; set; }

        public string PfKey { get; set; }

        public string STKey { get; set; }

        public MSDKLoginRet LoginRet;

        public string UsrInfo = string.Empty; // 用来传递额外信息

        public void Reset()
        {
            Platform = Platform.None;
            Channel = 0;
            OpenId = string.Empty;
            Uin = 0;
            // Reset replaces the list rather than clearing it, so anyone holding the old list
            // keeps the old tokens.
            tokenList = new List<Token>();
            UserId = string.Empty;
            Pf = string.Empty;
            PfKey = string.Empty;
            STKey = string.Empty;
            VendorSDKName = string.Empty;
            UsrInfo = string.Empty;
        }

        /// <summary>
        /// Returns the first token of the given type, so of any duplicates only the earliest added
        /// counts; returns null when none matches.
        /// </summary>
        public Token GetToken(TokenType type)
        {
            foreach (Token token in TokenList)
            {
                if (token.Type == type)
                {
                    return token;
                }
            }
            return null;
        }

        /// <summary>
        /// Expire is read as seconds since the Unix epoch. -1 means no expiry and gives
        /// Int32.MaxValue, and a missing token gives 0. A token expiring 300 seconds from now gives
        /// 300, and an expired one gives a negative count.
        /// </summary>
        public int GetTokenLeftSeconds(TokenType type)
        {
            Token token = GetToken(type);

            if (token != null)
            {
                if (token.Expire == -1)
                {
                    return Int32.MaxValue;
                }
                else
                {
                    // Moving the epoch to local time lets it be subtracted from the local
                    // DateTime.Now, giving seconds since the epoch.
                    DateTime utc1970 = new DateTime(1970, 1, 1).ToLocalTime();
                    TimeSpan ts = DateTime.Now - utc1970;
                    return (int)(token.Expire - (long)ts.TotalSeconds);
                }
            }
            return 0;
        }

        public int GetPayTokenLeftSeconds()
        {
            // Wechat and Guest accounts have no separate pay token, so their access token is used
            // for payment.
            if (Platform == Platform.Wechat || Platform == Platform.Guest)
            {
                return GetTokenLeftSeconds(TokenType.Access);
            }
            return GetTokenLeftSeconds(TokenType.Pay);
        }
    }

    /// <summary>
    /// Filled by QuarenoLoginSubService when a login fully succeeds, and set back to null there on
    /// logout.
    /// </summary>
    public class QuarenoSDKAccout
    {
        public string Osdk_ticket;
        public JsonData TicketJson;
        public string UserId;
        public JsonData LoginResultJson;
        public string DataJsonMsg;

        public Dictionary<string, string> UsrData = new Dictionary<string, string>();

        // 第三方登陆类型
        public bool IsFb;

        // Fb相关数据
        public string FBBirthday;
        public string FBid;
        public string FBGender;
        public string FBHeadUrl;
        public string FBName;

        public bool IsFetchFbFriending = false;
        public uint LastFetchFbFriendTime = 0;
    }

    public class RealNameAuthResult
    {
        public Platform Platform;
        public PlatformResult Ret;
        public int ErrorCode;
        public string Desc;
    }

    public class PlatformRealNameAuthInfo
    {
        public int ProvinceID;
        public PlatformIDType IdType;
        public string IdentityNum;
        public string Name;
        public string City;

        /// <summary>
        /// Starts every text field empty and the ID type at IDCards, so no field is null.
        /// </summary>
        public PlatformRealNameAuthInfo()
        {
            ProvinceID = 0;
            IdType = PlatformIDType.IDCards;
            IdentityNum = string.Empty;
            Name = string.Empty;
            City = string.Empty;
        }
    }
}

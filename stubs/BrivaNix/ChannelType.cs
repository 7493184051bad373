// Stand-in for the BrivaNix (GCloud) SDK: the account channel a connection is authenticated with.
namespace BrivaNix
{
    public enum ChannelType
    {
        None = 0,
        Wechat = 1,
        QQ = 2,
        Guest = 3,
        Facebook = 4,
        GameCenter = 5,
        GooglePlay = 6,
        SuperSDK = 7,
    }
}

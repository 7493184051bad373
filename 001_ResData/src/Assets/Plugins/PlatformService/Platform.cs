namespace Assets.Plugins.PlatformService
{
    /// <summary>
    /// The account channel a player signs in with. None is 0, so an unset value means no channel;
    /// AutoLogin is not a channel but asks the login service to reuse the stored session.
    /// PC_QQ is QQ's desktop (wtlogin) sign-in, which no login service offers.
    /// </summary>
    public enum Platform
    {
        None = 0,
        QQ,
        Wechat,
        Guest,
        Facebook,
        AppleGameCenter,
        GooglePlay,
        SuperSDK,
        QuarenoSDK,
        AutoLogin,
        PC_QQ,
    }
}

/*
 * Login platform, login choice and publisher enums; platforms start at 1, while the other two
 * count from 0.
 */
namespace CSProtocol
{
    public enum CLIENTLOGINPLATFORM_TYPE
    {
        CLIENTLOGINPLATFORM_IOS = 1,
        CLIENTLOGINPLATFORM_ANDROID = 2,
        CLIENTLOGINPLATFORM_SIMULATOR = 3
    }
    public enum ACCOUNT_LOGIN_CHOOSE
    {
        ACCOUNT_LOGIN_ONLY,
        ACCOUNT_RELOGIN,
        ACCOUNT_ERRORSTATE,
    }
    public enum ACCOUNT_PUBLISHER_TYPE
    {
        CS_PUBLISHER_TYPE_NONE,
        CS_PUBLISHER_TYPE_YZ,
    }
}

namespace Assets.Plugins.PlatformService
{
    /// <summary>
    /// Every sub-service shares this Initialize and Uninitialize pair.
    /// </summary>
    public interface IPlatformSubService
    {
        void Initialize();
        void Uninitialize();
    }

    /// <summary>
    /// Explicit values keep ids stable; the custom service starts at 1000, apart from the standard
    /// range.
    /// </summary>
    public enum PlatformSubServiceType
    {
        CoreInit = 0,           //初始化
        VersionUpdate = 1,      //更新
        ServerList = 2,         //拉取大区
        Connector = 3,          //连接服务器
        Login = 4,              //登录
        CrashReport = 5,        //分析服务
        Common = 6,             //通用接口
        Notice = 7,             //游戏内公告
        HttpDNS = 8,            //http dns 
        TssSDK = 9,             //安全组件
        VendorMarkReport = 10,  //新上报组件
        Pay = 11,               //CNAD Pay
        Sns = 12,
        VendorHelper = 13,      //VendorHelper
        //定制化接口
        QuarenoSDKInit = 1000,    //sdk初始化


    }
}

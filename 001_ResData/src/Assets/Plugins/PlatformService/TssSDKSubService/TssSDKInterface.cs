/*
 * Entry kinds, game status codes and the contract for a security SDK. The SDK is initialized with
 * a game ID, told the user and game status, fed received data, and asked for report data returned
 * as a native pointer.
 */
namespace Assets.Plugins.PlatformService.TssSDKSubService
{
    public enum PlatformTssSDKEntryType
    {
        /// <summary>
        /// Numbers run 1 to 11 in declared order, then EntryIdOthers jumps to 99; inserting a
        /// member mid-list shifts every later value.
        /// </summary>
        EntryIdQQ = 1,          // our entry id defined in TssSdk.h
        EntryIdMM,              // 微信
        EntryIdFacebook,        // facebook
        EntryIdTwitter,         // twitter
        EntryIdLine,            // line
        EntryIdWhatsapp,        // whatsapp
        EntryIdGamecenter,      // gamecenter
        EntryIdGoogleplay,      // googleplay
        EntryIdVK,              // VK
        EntryIdQZone,           // QZone
        EntryIdWX,              // Webview Mode

        EntryIdOthers = 99,
    }

    public enum EGAMESTATUS
    {
        /// <summary>
        /// Codes are 1 to 5, and 0 matches none.
        /// </summary>
        GAME_STATUS_FRONTEND        = 1,
        GAME_STATUS_BACKEND         = 2,
        GAME_STATUS_START_PVP       = 3,
        GAME_STATUS_END_PVP         = 4,
        GAME_STATUS_UPDATE_FINISHED = 5
    }
    public interface ITssSDKSubService : IPlatformSubService
    {
        void SDKInit(uint gameID);
        System.IntPtr SDKGetReportData();
        bool Is64bit();
        bool Is32bit();
        void SDKDelReportData(System.IntPtr info);
        void SDKOnRecvData(byte[] data, int data_len);
        void SDKSetUserInfo(PlatformTssSDKEntryType entryID, string openID, string appId);
        void SDKSetUserInfoEx(PlatformTssSDKEntryType entryID, string openID, string appId, uint worldId, string roleId);
        void SDKSetGameStatus(EGAMESTATUS status);
        void SDKOnPause();
        void SDKOnResume();        
    }
}

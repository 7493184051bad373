// Stand-in for the TssSDK anti-cheat SDK. Plain: it watches nothing, so it never has report data for the server
// (IntPtr.Zero) and drops the data the server sends it.
using System;

namespace BrivaNix.TssSDK
{
    public enum TssSDKEntryType
    {
        EntryIdQQ = 1,
        EntryIdMM = 2,
        EntryIdFacebook = 3,
        EntryIdTwitter = 4,
        EntryIdLine = 5,
        EntryIdWhatsapp = 6,
        EntryIdGamecenter = 7,
        EntryIdGoogleplay = 8,
        EntryIdVK = 9,
        EntryIdOthers = 99,
    }

    public static class TssSDK
    {
        public static void Init(int gameId)
        {
        }

        public static IntPtr TssSDKGetReportData()
        {
            return IntPtr.Zero;
        }

        public static void TssSDKDelReportData(IntPtr info)
        {
        }

        public static void TssSDKOnRecvData(byte[] data, int dataLen)
        {
        }

        public static bool Is64bit()
        {
            return Environment.Is64BitProcess;
        }

        public static bool Is32bit()
        {
            return !Environment.Is64BitProcess;
        }

        public static void SetUserInfo(int entryId, string openId)
        {
        }

        public static void OnPause()
        {
        }

        public static void OnResume()
        {
        }
    }
}

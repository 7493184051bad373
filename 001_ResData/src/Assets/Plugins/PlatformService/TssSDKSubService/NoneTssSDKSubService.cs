/*
 * Provides two implementations of ITssSDKSubService and a static helper class.
 * NoneTssSDKSubService does nothing: its queries return IntPtr.Zero or false.
 * BrivaNixITopTssSDKSubService forwards calls to the static TssSDK class and converts the platform
 * entry type to the SDK's enum through ToBrivanixTssSDKEntryType. Code that needs the SDK-backed
 * type can call ChangeToBrivaNixITopTssSDKSubService, which yields null for any other
 * implementation, including the None variant.
 */
using Assets.Plugins;
using BrivaNix.TssSDK;
using System;

namespace Assets.Plugins.PlatformService.TssSDKSubService
{
    public static class TssSDKFunction
    {

        public static BrivaNixITopTssSDKSubService ChangeToBrivaNixITopTssSDKSubService(ITssSDKSubService s)
        {
            // The as-cast returns null instead of throwing when s is another implementation or
            // null.
            return s as BrivaNixITopTssSDKSubService;
        }

        public static TssSDKEntryType ToBrivanixTssSDKEntryType( PlatformTssSDKEntryType src )
        {
            // Each member is mapped by name, so the result does not depend on the two enums
            // sharing numeric values.
            switch (src)
            {
                case PlatformTssSDKEntryType.EntryIdQQ: return TssSDKEntryType.EntryIdQQ;
                case PlatformTssSDKEntryType.EntryIdMM: return TssSDKEntryType.EntryIdMM;
                case PlatformTssSDKEntryType.EntryIdFacebook: return TssSDKEntryType.EntryIdFacebook;
                case PlatformTssSDKEntryType.EntryIdTwitter: return TssSDKEntryType.EntryIdTwitter;
                case PlatformTssSDKEntryType.EntryIdLine: return TssSDKEntryType.EntryIdLine;
                case PlatformTssSDKEntryType.EntryIdWhatsapp: return TssSDKEntryType.EntryIdWhatsapp;
                case PlatformTssSDKEntryType.EntryIdGamecenter: return TssSDKEntryType.EntryIdGamecenter;
                case PlatformTssSDKEntryType.EntryIdGoogleplay: return TssSDKEntryType.EntryIdGoogleplay;
                case PlatformTssSDKEntryType.EntryIdVK: return TssSDKEntryType.EntryIdVK;
                case PlatformTssSDKEntryType.EntryIdOthers: return TssSDKEntryType.EntryIdOthers;
            }

            // A value with no case is logged as an error and then cast by number. For example, a
            // value of 42 becomes TssSDKEntryType 42.
            Common.Log.LogE("ToBrivanixTssSDKEntryType Unknown Type {0}", src);
            return (TssSDKEntryType)src;
        }
    }

    public class NoneTssSDKSubService : IPlatformSubService, ITssSDKSubService
    {
        public NoneTssSDKSubService()
        {
        }

        public void Initialize()
        {
        }

        public void Uninitialize()
        {
        }

        public void SDKInit(uint gameID)
        {

        }

        public IntPtr SDKGetReportData()
        {
            // Always returns IntPtr.Zero, so this variant never hands out a report buffer.
            return IntPtr.Zero;
        }

        public bool Is64bit()
        {
            // Both Is64bit and Is32bit return false here, so neither architecture is reported.
            return false;
        }

        public bool Is32bit()
        {
            return false;
        }

        public void SDKDelReportData(IntPtr info)
        {

        }

        public void SDKOnRecvData(byte[] data, int data_len)
        {

        }

        public void SDKSetUserInfo(PlatformTssSDKEntryType entryID, string openID, string appId)
        {

        }

        public void SDKSetUserInfoEx(PlatformTssSDKEntryType entryID, string openID, string appId, uint worldId, string roleId)
        {

        }

        public void SDKSetGameStatus(EGAMESTATUS status)
        {

        }

        public void SDKOnPause()
        {

        }

        public void SDKOnResume()
        {

        }

    }

    public class BrivaNixITopTssSDKSubService : IPlatformSubService, ITssSDKSubService
    {

        public BrivaNixITopTssSDKSubService()
        {
        }

        public void Initialize()
        {
        }

        public void Uninitialize()
        {
        }

        public void SDKInit(uint gameID)
        {
            // The uint is cast to int. In an unchecked context, values above int.MaxValue wrap to
            // negative numbers: 4294967295 becomes -1.
            TssSDK.Init((int)gameID);
        }

        public IntPtr SDKGetReportData()
        {
            return TssSDK.TssSDKGetReportData();
        }

        public bool Is64bit()
        {
            return TssSDK.Is64bit();
        }

        public bool Is32bit()
        {
            return TssSDK.Is32bit();
        }

        public void SDKDelReportData(IntPtr info)
        {
            TssSDK.TssSDKDelReportData(info);
        }

        public void SDKOnRecvData(byte[] data, int data_len)
        {
            TssSDK.TssSDKOnRecvData(data, data_len);
        }

        public void SDKSetUserInfo(PlatformTssSDKEntryType entryID, string openID, string appId)
        {
            // appId is not passed on. Only the converted entry type, as an int, and openID reach
            // the SDK.
            TssSDK.SetUserInfo((int)TssSDKFunction.ToBrivanixTssSDKEntryType(entryID), openID);
        }

        public void SDKSetUserInfoEx(PlatformTssSDKEntryType entryID, string openID, string appId, uint worldId, string roleId)
        {
            // worldId and roleId are dropped, so this behaves exactly like SDKSetUserInfo.
            SDKSetUserInfo(entryID, openID, appId);
        }

        public void SDKSetGameStatus( EGAMESTATUS status )
        {
            // Writes a debug log only; the status never reaches the SDK.
            Common.Log.LogD("BrivaNix NO API");
        }

        public void SDKOnPause()
        {
            TssSDK.OnPause();
        }

        public void SDKOnResume()
        {
            TssSDK.OnResume();
        }

    }
}

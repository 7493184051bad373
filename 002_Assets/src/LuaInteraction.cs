/*
 * A static facade that Lua scripts call to reach engine and game services. Most members fetch a
 * shared instance through Singleton, MonoSingleton or SimpleSingleton and forward the call
 * unchanged. The rest are self-contained helpers for resources, networking, coordinate conversion,
 * raycasts, animation, lightmaps and screen settings. State is kept in static fields, and the
 * original screen size and brightness are captured lazily on first request so a later restore can
 * return to them. Resource helpers unload what they load within the same call, except
 * SetLightmapSetting, whose returned asset list must later be passed to ReleaseLightMapAsset.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using UnityEngine;
using Assets.Plugins.PlatformService.VendorMarkReportSubService;
using Assets.Scripts.Framework;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.AudioService;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Framework.GFX;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Framework.Lua.Interaction;
using Assets.Scripts.Framework.ModelService;
using Assets.Scripts.Framework.Network;
using Assets.Scripts.Framework.RecoderService;
using Assets.Scripts.Framework.UI;
using Assets.Scripts.Framework.UI.NetTexture;
using Assets.Scripts.Logic.DataService;
using Assets.Scripts.Logic.Declare;
using Assets.Scripts.Logic.MoveSync;
using Assets.Scripts.Logic.NewbieGuide;
using Assets.Scripts.Logic.Pandora;
using Assets.Scripts.Logic.Update;
using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using Assets.Plugins.PlatformService;
using AGE;
using Object = UnityEngine.Object;
using XLua;
using Assets.Scripts.Framework.TssService;

public static class LuaInteraction
{
    /// <summary>
    /// Scale factor applied to both screen dimensions by SetScreenResolutionLowOrHigh when
    /// switching to low resolution, unless the width cap applies.
    /// </summary>
    public static float _lowRatio = 0.7f;
    /// <summary>
    /// -1 (any negative value) means the original brightness has not been read yet;
    /// GetRecordOriScreenBrightness fills it on first use.
    /// </summary>
    public static float RecordOriScreenBrightness = -1f;
    /// <summary>
    /// -1 means not yet recorded; the Get accessors below store Screen.width/height here on first
    /// call so later resolution changes can be undone.
    /// </summary>
    public static int RecordOriScreenW = -1;
    public static int RecordOriScreenH = -1;
    public static float RecordScreenBrightness = -1f;

    /// <summary>
    /// The accessors from here to GetResourcesVerifyService hand Lua the shared instance returned
    /// by Singleton or MonoSingleton GetInstance, with no extra logic; Pandora and finger input are
    /// exposed only through their interfaces.
    /// </summary>
    public static LuaService GetLuaService()
    {
        return MonoSingleton<LuaService>.GetInstance();
    }

    public static AssetService GetAssetService()
    {
        return Singleton<AssetService>.GetInstance();
    }

    public static UIPrefabLayerService GetPrefabLayerService()
    {
        return Singleton<UIPrefabLayerService>.GetInstance();
    }

    public static DateTimeService GetDateTimeService()
    {
        return Singleton<DateTimeService>.GetInstance();
    }

    public static DataService GetDataService()
    {
        return Singleton<DataService>.GetInstance();
    }

    public static AudioService GetAudioService()
    {
        return MonoSingleton<AudioService>.GetInstance();
    }

    public static ApolloService GetApolloService()
    {
        return Singleton<ApolloService>.GetInstance();
    }

    public static TssService GetTssService()
    {
        return MonoSingleton<TssService>.GetInstance();
    }

    public static IPandoraService GetPandoraService()
    {
        return Singleton<PandoraService>.GetInstance();
    }

    public static NetworkService GetNetworkService()
    {
        return Singleton<NetworkService>.GetInstance();
    }

    public static PlatformService GetPlatformService()
    {
        return Singleton<PlatformService>.GetInstance();
    }

    public static RecoderService GetRecoderService()
    {
        return Singleton<RecoderService>.GetInstance();
    }

    public static ILuaFingerInput GetFingerInputManager()
    {
        return Singleton<LuaFingerInput>.GetInstance();
    }

    public static HyperLinkService GetHyperLinkService()
    {
        return Singleton<HyperLinkService>.GetInstance();
    }

    public static LBSService GetLBSService()
    {
        return Singleton<LBSService>.GetInstance();
    }

    public static GfxService GetGfxService()
    {
        return Singleton<GfxService>.GetInstance();
    }

    public static NetTextureLoader GetNetTextureLoader()
    {
        return Singleton<NetTextureLoader>.GetInstance();
    }

    public static MoveSyncTime GetMoveSyncTime()
    {
        return Singleton<MoveSyncTime>.GetInstance();
    }

    public static UpdateService GetUpdateService()
    {
        return Singleton<UpdateService>.GetInstance();
    }

    public static ResourcesVerifyService GetResourcesVerifyService()
    {
        return Singleton<ResourcesVerifyService>.GetInstance();
    }
	
	/// <summary>
	/// Plain flags that Lua sets and reads; nothing in the shown code acts on them.
	/// </summary>
	private static bool _isDataBinBreakDown;

    public static bool TdrVersion = false;

    public static bool IsDataBinBreakDown
    {
        get { return _isDataBinBreakDown; }
        set { _isDataBinBreakDown = value; }
    }
	
	private static bool _isSelectedRepair;

    public static bool IsSelectedRepair
    {
        get { return _isSelectedRepair; }
        set { _isSelectedRepair = value; }
    }

    #region UItils

    /// <summary>
    /// Falls back to 0 when no CheatService instance has been created, so Lua can read it without
    /// checking for the service first.
    /// </summary>
    public static int CheatTDirServerIndex
    {
        get
        {
            if (Singleton<CheatService>.IsValidate())
                return Singleton<CheatService>.GetInstance().CheatTDirServerIndex;
            else
                return 0;
        }
    }

    /// <summary>
    /// Both connect calls forward ip and port to NetworkService; messages for these connections are
    /// later sent through SendMessage with the NCT_WX or NCT_QQ connector.
    /// </summary>
    public static void ConnectWXSvr(string ip, ushort port)
    {
        Singleton<NetworkService>.GetInstance().ConnectWXSvr(ip, port);
    }

    public static void ConnectQQSvr(string ip, ushort port)
    {
        Singleton<NetworkService>.GetInstance().ConnectQQSvr(ip, port);
    }

    /// <summary>
    /// A null or empty args array selects the key-only Localize overload, so callers from Lua can
    /// omit format arguments entirely.
    /// </summary>
    public static string GetLocalizeString(string key, params object[] args)
    {
        if (null == args || args.Length == 0)
            return Localize.GetString(key);
        else
            return Localize.GetString(key, args);
    }

    public static Dictionary<string, string> GetLocalizeDictionary()
    {
        return Localize.StringDictionary;
    }

    /// <summary>
    /// type 0 logs as debug with a cyan "[Lua]" tag, 1 as warning, 2 as error; any other value is
    /// dropped without output.
    /// </summary>
    public static void Log(int type, string content)
    {
        switch (type)
        {
            case 0:
                Assets.Plugins.Common.Log.LogD("<color=cyan>[Lua]</color>" + content);
                break;
            case 1:
                Assets.Plugins.Common.Log.LogW("[Lua]" + content);
                break;
            case 2:
                Assets.Plugins.Common.Log.LogE("[Lua]" + content);
                break;
        }
    }

    /// <summary>
    /// Maps a player to a bucket from 1 to range, combining openID with the device identifier so
    /// the same account can land in different buckets on different devices.
    /// </summary>
    public static uint GetHashCodeByOpenID(string openID, int range)
    {
        // A non-positive range would make the modulo below divide by zero, so it returns bucket 1
        // instead.
        if (range <= 0)
        {
            return 1;
        }
        string str = SystemInfo.deviceUniqueIdentifier;
        if (!string.IsNullOrEmpty(openID))
        {
            string strCode = openID;
            if (!string.IsNullOrEmpty(str))
            {
                strCode += str ;
            }
            // Shift-by-5 plus hash multiplies by 33 each step, starting from 5381; uint arithmetic
            // wraps on overflow rather than throwing.
            uint hash = 5381;
            for (int i = 0; i < strCode.Length; i++)
            {
                hash = (hash << 5) + hash + (uint)(char.GetNumericValue(strCode[i]));
            }
            // Worked example with strCode "12": 5381*33+1 = 177574, then 177574*33+2 = 5859944;
            // with range 10 this gives 5859944 % 10 + 1 = 5. The +1 keeps results in 1..range,
            // never 0.
            uint num = hash % (uint)range + 1;
            return num;
        }
        return 1;
    }

    /// <summary>
    /// 3D Touch is reported as unsupported and disabled; the setter does nothing, so Lua always
    /// reads false back.
    /// </summary>
    public static bool IsSupport3DTouch()
    {
        return false;
    }

    public static void Set3DTouchEnable(bool enabled)
    {
    }

    public static bool Get3DTouchEnabled()
    {        
        return false;
    }

    /// <summary>
    /// The count comes from NGUITools.GetWordNum; thaiWeight is passed through with a default of 2.
    /// </summary>
    public static int GetWordNum(string text, int thaiWeight = 2)
    {
        byte[] bs = Encoding.UTF8.GetBytes(text.ToCharArray());
        return NGUITools.GetWordNum(text, thaiWeight);

    }
    #endregion

    #region FileManager
    public static string GetCachePath()
    {
        return FileManager.GetCachePath();
    }

    /// <summary>
    /// Reads a packed resource as UTF-8 text. Null is returned when the resource is missing, has no
    /// content, or its data is empty.
    /// </summary>
    public static string GetTextFromFile(string filename)
    {
        CResource res = ResourceService.GetInstance().GetResource(filename);
        if (res != null && res.Content != null)
        {
            BinaryObject bo = res.Content as BinaryObject;
            var data = bo.m_data;
            if (null != data && data.Length > 0)
            {
                // The resource is released before decoding; the byte array is still held by the
                // local variable, so decoding afterwards works.
                ResourceService.GetInstance().UnloadResource(res, false);
                return Encoding.UTF8.GetString(data);
            }
        }
        return null;
    }

    /// <summary>
    /// Same flow as GetTextFromFile but returns the raw bytes; empty data yields null, not an empty
    /// array.
    /// </summary>
    public static byte[] GetBinaryFromFile(string filename)
    {
        CResource res = ResourceService.GetInstance().GetResource(filename);
        if (res != null && res.Content != null)
        {
            BinaryObject bo = res.Content as BinaryObject;
            var data = bo.m_data;
            if (null != data && data.Length > 0)
            {
                ResourceService.GetInstance().UnloadResource(res, false);
                return data;
            }
        }
        return null;
    }

    public static byte[] GetUTF8Bytes(string src)
    {
        return Encoding.UTF8.GetBytes(src);
    }
    #endregion

    #region LuaEvent
    /// <summary>
    /// The add and remove calls must use the same list and id so the handler registered by LuaEvent
    /// can be found again; oneShot is forwarded unchanged.
    /// </summary>
    public static void AddUIEventHandle(List<EventDelegate> list, int id, bool oneShot)
    {
        SimpleSingleton<LuaEvent>.GetInstance().AddUIEventHandle(list, id, oneShot);
    }

    public static void RemoveUIEventHandle(List<EventDelegate> list, int id)
    {
        SimpleSingleton<LuaEvent>.GetInstance().RemoveUIEventHandle(list, id);
    }

    public static EventArg GetEventArg(string name)
    {
        return Singleton<EventService>.GetInstance().GetEventArg(name);
    }

    /// <summary>
    /// The integer id is cast straight to EventId, so Lua must pass the numeric value of an
    /// existing enum member.
    /// </summary>
    public static void SendEvent(int id, EventArg arg)
    {
        Singleton<EventService>.GetInstance().SendEvent((EventId)id, arg, true);
    }
    #endregion

    #region ModelService

    public static ModelAsset LoadModelSync(string model, string animation, int life)
    {
        return Singleton<ModelService>.GetInstance().LoadSync(model, animation, life);
    }

    /// <summary>
    /// The first argument to LoadAsync is always null here; sequenceID identifies the request so
    /// CancelModelAsync can cancel it with the same sequenceID and model name.
    /// </summary>
    public static void LoadModelAsync(int sequenceID, string model, string animation, int loadPriority,
        int life, string stateName)
    {
        Singleton<ModelService>.GetInstance().LoadAsync(null, model, animation, loadPriority, life, stateName, sequenceID);
    }

    /// <summary>
    /// Lets Lua check a boxed value's type, since Lua values do not carry the C# struct type.
    /// </summary>
    public static bool IsVector3(object obj)
    {
        return obj is Vector3;
    }

    public static void CancelModelAsync(int sequenceID, string model)
    {
        Singleton<ModelService>.GetInstance().CancelAsync(null, model, sequenceID);
    }

    public static void UnloadModelAsset(ModelAsset asset)
    {
        Singleton<ModelService>.GetInstance().Unload(asset);
    }

    

    #endregion

    #region NetWork

    /// <summary>
    /// Parses IPv4 or IPv6 text; on failure result is false and intIPAddress 0. Only the first four
    /// address bytes are read.
    /// </summary>
    public static IPAddressIntResult IPAddressToInt(string addressString)
    {
        IPAddressIntResult res = new IPAddressIntResult();
        IPAddress addr;
        if (IPAddress.TryParse(addressString, out addr))
        {
            res.intIPAddress = BitConverter.ToInt32(addr.GetAddressBytes(), 0);
            res.result = true;
        }
        else
        {
            res.intIPAddress = 0;
            res.result = false;
        }
        return res;
    }

    /// <summary>
    /// Returns "&lt;local ip&gt; &lt;mac&gt; &lt;mac&gt; ..." with one trailing space per
    /// interface; any exception is logged and turned into an empty string.
    /// </summary>
    public static string GetNetworkInfo()
    {
        try
        {
            NetworkPlayer p = Network.player; 
            var local = p.ipAddress;
            String macAddress = String.Empty;
            var interfaces = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
            foreach (var inter in interfaces)
            {
                macAddress += string.Format("{0} ", inter.GetPhysicalAddress().ToString());
            }
            return string.Format("{0} {1}", local, macAddress);
        }
        catch (Exception exc)
        {
            Assets.Plugins.Common.Log.LogE("GetNetworkInfo ex {0}", exc.Message);
            return string.Empty;
        }

    }

    /// <summary>
    /// Only the first character of separator is used, so "a;b" split with ";;" gives ["a","b"]. A
    /// null or empty separator returns suc false with a one-element array holding null.
    /// </summary>
    public static StringSplitResult StringSplit(string split, string separator)
    {
        if (null == separator || separator.Length < 1)
        {
            return new StringSplitResult() { splitResult = new string[1] };
        }

        // string.Split always returns an array, so in practice this path sets suc to true.
        var res = split.Split(separator[0]);
        if (null != res)
        {
            return new StringSplitResult() { suc = true, splitResult = res };
        }
        return new StringSplitResult() { splitResult = new string[1] };
    }

    /// <summary>
    /// A null message is dropped before any connector is touched.
    /// </summary>
    public static void SendMessage(byte[] msg, ushort msgID, int connector, uint cltSeq, bool sendImmediately = false)
    {
        if (null == msg)
        {
            return;
        }
        // connector is the integer value of NetConnectorType; lobby, zone and lobby-world use
        // their own send calls, the last three share the stateless sender with a matching
        // StatelessConnType. Any other value sends nothing. cltSeq is used only by the zone path,
        // sendImmediately only by zone and lobby-world.
        switch ((NetConnectorType)connector)
        {
            case NetConnectorType.NCT_LOBBY:
                Singleton<NetworkService>.GetInstance().SendLobbyLuaMsgBlock(ref msg, msgID);
                break;
            case NetConnectorType.NCT_ZONE:
                Singleton<NetworkService>.GetInstance().SendProxyLuaMsgBlock(ref msg, msgID, cltSeq, sendImmediately);
                break;
            case NetConnectorType.NCT_LOBBY_WORLD:
                Singleton<NetworkService>.GetInstance().SendLobbyWorldLuaMsg(ref msg, msgID, sendImmediately);
                break;
            case NetConnectorType.NCT_STATE:
                Singleton<NetworkService>.GetInstance().SendStatelessLuaMessage(StatelessConnType.SCT_STATE, ref msg, msgID);
                break;
            case NetConnectorType.NCT_WX:
                Singleton<NetworkService>.GetInstance().SendStatelessLuaMessage(StatelessConnType.SCT_WX, ref msg, msgID);
                break;
            case NetConnectorType.NCT_QQ:
                Singleton<NetworkService>.GetInstance().SendStatelessLuaMessage(StatelessConnType.SCT_QQ, ref msg, msgID);
                break;
        }
    }

    public static void GetLastProxySvrSeq(ref uint seq)
    {
        Singleton<NetworkService>.GetInstance().GetLastProxySvrSeq(ref seq);
    }

    public static bool IsLobbyConnected()
    {
        return Singleton<NetworkService>.GetInstance().IsLobbySrvConnected;
    }

    public static bool IsLobbyWorldConnected()
    {
        return Singleton<NetworkService>.GetInstance().IsLobbyWorldSvrConnected;
    }

    /// <summary>
    /// Both sequence getters use out parameters; through xLua these come back to Lua as extra
    /// return values.
    /// </summary>
    public static void GetCurrentLobbySeqNo(out uint clientSeqNo, out uint serverSeqNo)
    {
        Singleton<NetworkService>.GetInstance().GetCurrentLobbySeqNo(out clientSeqNo, out serverSeqNo);
    }

    public static void GetCurrentProxySeqNo(out uint clientSeqNo, out uint serverSeqNo)
    {
        Singleton<NetworkService>.GetInstance().GetCurrentProxySeqNo(out clientSeqNo, out serverSeqNo);
    }

    public static void CloseAllServerConnect()
    {
        Singleton<NetworkService>.GetInstance().CloseAllServerConnect();
    }

    public static void ResetProxySvrSeq()
    {
        Singleton<NetworkService>.GetInstance().ResetProxySvrSeq();
    }

    public static void ResetProxySvrSeqNextFrame()
    {
        Singleton<NetworkService>.GetInstance().ResetProxySvrSeqNextFrame();
    }


    public static void StartReconnect()
    {
        Singleton<NetworkService>.GetInstance().StartReconnect();
    }

    public static void StartReconnectProxy()
    {
        Singleton<NetworkService>.GetInstance().StartReconnectProxy();
    }
    #endregion

    #region Pkg

    /// <summary>
    /// These pack-resource queries return true for every input without consulting ResourceService.
    /// </summary>
    public static bool IsUsePackRes()
    {
        return true;
    }

    public static bool IsBinaryResourceExsitInPkg(string resName)
    {
        return true;
    }

    /// <summary>
    /// Unlike GetBinaryFromFile, an empty byte array is returned as is, and the resource is
    /// unloaded only when its content is a BinaryObject.
    /// </summary>
    public static byte[] GetResourceBytes(string resPath)
    {
        CResource res = ResourceService.GetInstance().GetResource(resPath);
        if (null == res)
        {
            return null;
        }
        BinaryObject bo = res.Content as BinaryObject;
        if (null == bo)
        {
            return null;
        }
        byte[] ret = bo.m_data;
        ResourceService.GetInstance().UnloadResource(res, false);
        return ret;
    }

    /// <summary>
    /// 获取data.bin数据
    /// </summary>
    /// <param name="resName"></param>
    /// <param name="key1"></param>
    /// <param name="key2">0表示没有二级key</param>
    /// <returns></returns>
    public static object GetDatabinData(string resName, int key1, int key2)
    {
        // Looks up a data table by property name on GameDataBinService via reflection, so resName
        // must match a public property name exactly; any lookup step that finds nothing returns
        // null.
        if (string.IsNullOrEmpty(resName))
        {
            return null;
        }

        GameDataBinService gameDataBinService = Singleton<GameDataBinService>.GetInstance();
        Type gamedataType = gameDataBinService.GetType();

        System.Reflection.PropertyInfo pi = gamedataType.GetProperty(resName);
        if (null == pi)
        {
            return null;
        }
        object resObj = pi.GetValue(gameDataBinService, null);
        if (null == resObj)
        {
            return null;
        }

        Type resType = resObj.GetType();
        // Each table type is expected to expose a public method named GetDataByKeyForLua; the call
        // picks it by name alone.
        var method = resType.GetMethod("GetDataByKeyForLua");
        if (null == method)
        {
            return null;
        }

        // A positive key2 selects the two-key call with (int, int); key2 of 0 or below means there
        // is no secondary key.
        if (key2 > 0)
        {
            return method.Invoke(resObj, new object[] {key1, key2});
        }

        // The single key is widened to long before boxing, so the argument passed to Invoke is a
        // long, not an int.
        long key = key1;
        return method.Invoke(resObj, new object[] {key});
    }

    #endregion

    public static void RegisterPrefabClassCookie(string className, bool bind)
    {
        SimpleSingleton<LuaMvc>.GetInstance().RegisterPrefabClassCookie(className, bind);
    }

    /// <summary>
    /// 设置UI摄像机的点击、触摸穿透，与事件 
    /// </summary>
    /// <param name="cameraEventMask"></param>
    public static void SetUICameraEventMask(int cameraEventMask)
    {
        // A mask of 0 is ignored and leaves the current mask untouched, as does a missing
        // UICamera.first.
        if (cameraEventMask != 0)
        {
            if (null != UICamera.first)
            {
                // The constant 32768 is always OR'd in, so those bits stay set whatever mask Lua
                // passes.
                UICamera.first.eventReceiverMask = (LayerMask)(cameraEventMask | 32768);
            }
        }
    }

    /// <summary>
    /// Result of ParseConfigDataTime: Day stays null when no day list was given, and hour and
    /// minute fields stay 0 when the time range is missing or unparseable.
    /// </summary>
    public struct DataResult
    {
        public int[] Day;
        public int MinHour;
        public int MinMinute;
        public int MaxHour;
        public int MaxMinute;
        }

    #region 常用计算方法

    /// <summary>
    /// Converts a world point into the local space that src's localPosition uses, that is its
    /// parent's space, or src's own when it has no parent. On false, targetPos keeps the input
    /// point.
    /// </summary>
    public static bool TransformToLocalPositio2(GameObject src, Vector3 target, Camera camera,
        out Vector3 targetPos)
    {
        targetPos = target;
        if (null == src)
        {
            return false;
        }
        Transform srcTrans = src.transform;
        // With no camera the point is already in UI world space and is only converted to local
        // space.
        if (null == camera)
        {
            Transform srcParent = srcTrans.parent;
            if (null != srcParent)
            {
                targetPos = srcParent.InverseTransformPoint(targetPos);
            }
            else
            {
                targetPos = srcTrans.InverseTransformPoint(targetPos);
            }
        }
        else if (null != UICamera.mainCamera)
        { 
            // With a camera, the point is projected to the screen by the scene camera and
            // unprojected by the UI main camera, carrying a 3D scene position onto the UI plane.
            // The screen depth from WorldToScreenPoint is reused by ScreenToWorldPoint.
            Vector3 targetUIPos = camera.WorldToScreenPoint(targetPos);
            Vector3 worldTargetPos = UICamera.mainCamera.ScreenToWorldPoint(targetUIPos);
            Transform srcParent = srcTrans.parent;
            if (null != srcParent)
            {
                targetPos = srcParent.InverseTransformPoint(worldTargetPos);
            }
            else
            {
                targetPos = srcTrans.InverseTransformPoint(worldTargetPos);
            }
        }
        else
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Same conversion as TransformToLocalPositio2, but the source point is taken from the target
    /// object. On false, targetPos is Vector3.zero.
    /// </summary>
    public static bool TransformToLocalPosition(GameObject src, GameObject target, Camera camera,
        out Vector3 targetPos)
    {
        targetPos = Vector3.zero;
        if (null == target || null == src)
        {
            return false;
        }

        // The collider's bounds centre is preferred over the transform position, so the result
        // points at the visual centre when a collider exists.
        if (null != target.collider)
        {
            Bounds bound = target.collider.bounds;
            targetPos = bound.center;
        }
        else
        {
            targetPos = target.transform.position;
        }

        Transform srcTrans = src.transform;
        if (null == camera)
        {
            Transform srcParent = srcTrans.parent;
            if (null != srcParent)
            {
                targetPos = srcParent.InverseTransformPoint(targetPos);
            }
            else
            {
                targetPos = srcTrans.InverseTransformPoint(targetPos);
            }
        }
        else if (null != UICamera.mainCamera)
        { 
            Vector3 targetUIPos = camera.WorldToScreenPoint(targetPos);
            Vector3 worldTargetPos = UICamera.mainCamera.ScreenToWorldPoint(targetUIPos);
            Transform srcParent = srcTrans.parent;
            if (null != srcParent)
            {
                targetPos = srcParent.InverseTransformPoint(worldTargetPos);
            }
            else
            {
                targetPos = srcTrans.InverseTransformPoint(worldTargetPos);
            }
        }
        else
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Inverse of the local conversion: srcPos is read in src's parent space (or src's own space
    /// without a parent) and returned in world space.
    /// </summary>
    public static bool TransformToWorldPosition(GameObject src, Vector3 srcPos, out Vector3 targetPos)
    {
        targetPos = Vector3.zero;
        if (null == src)
        {
            return false;
        }

        Transform srcTrans = src.transform;
        Transform srcParent = srcTrans.parent;
        if (null != srcParent)
        {
            targetPos = srcParent.TransformPoint(srcPos);
        }
        else
        {
            targetPos = srcTrans.TransformPoint(srcPos);
        }

        return true;
    }

    /// <summary>
    /// TransformVector applies rotation and scale but no translation, so this converts directions
    /// or offsets rather than positions.
    /// </summary>
    public static bool TransformToWorldVector(GameObject src, Vector3 srcPos, out Vector3 targetPos)
    {
        targetPos = Vector3.zero;
        if (null == src)
        {
            return false;
        }

        Transform srcTrans = src.transform;
        Transform srcParent = srcTrans.parent;
        if (null != srcParent)
        {
            targetPos = srcParent.TransformVector(srcPos);
        }
        else
        {
            targetPos = srcTrans.TransformVector(srcPos);
        }

        return true;
    }

    /// <summary>
    /// Returns the 1-based index of the first object in array order whose BoxCollider bounds the
    /// screen ray crosses, or -1 when none do or inputs are null. Objects without a BoxCollider are
    /// skipped.
    /// </summary>
    public static int IntersectBoxColliderInScreenSpeace(GameObject[] src, Camera camera, Vector2 screenPoint)
    {
        if (null == src || null == camera)
        {
            return -1;
        }

        Ray rayOrigine = camera.ScreenPointToRay(screenPoint);

        int index = -1;
        for (int i = 0; i < src.Length; ++i)
        {
            var boxCollider = src[i].collider as BoxCollider;
            if (null != boxCollider)
            {
                Bounds bound = boxCollider.bounds;
                if (bound.IntersectRay(rayOrigine))
                {
                    // The index is 1-based so it matches Lua array indexing.
                    index = i + 1;
                    break;
                }
            }
        }

        return index;
    }

    #endregion

    #region NGUi
    /// <summary>
    /// <param name="type">1:或2：与或3：非</param>
    /// </summary>
    public static void AddBoxColliderDelegate(GameObject target, int index, int type, bool hasDelegate)
    {
        // Both overloads forward to NewbieGuideService; type selects how the collider combines
        // with others, as the doc comment lists.
        Singleton<NewbieGuideService>.GetInstance().AddBoxColliderDelegate(target, index, type, hasDelegate);
    }

    /// <summary>
    /// <param name="type">1:或2：与或3：非</param>
    /// <param name="position">世界坐标系</param>
    /// </summary>
    public static void AddBoxColliderDelegate(GameObject target, Vector3 position, Vector3 min, Vector3 max, int index, Camera camera,
        int type, bool hasDelegate)
    {
        Singleton<NewbieGuideService>.GetInstance().AddBoxColliderDelegate(target, position, min, max, index, camera, type, hasDelegate);
    }

    public static void RemoveBoxColliderDelegate()
    {
        Singleton<NewbieGuideService>.GetInstance().RemoveBoxColliderDelegate();
    }

    /// <summary>
    /// Half the diagonal of the widget bounds in the x/y plane; extents of 3 and 4 give a radius of
    /// 5. Depth is ignored.
    /// </summary>
    public static double GetGameObjectRadius(GameObject go)
    {
        Bounds goBound = NGUIMath.CalculateAbsoluteWidgetBounds(go.transform );
        float xRadius = goBound.extents.x;
        float yRadius = goBound.extents.y;
        return Math.Sqrt(xRadius*xRadius + yRadius * yRadius);
    }

    /// <summary>
    /// Walks up from go to the nearest UIRoot and returns that root's GameObject.
    /// </summary>
    public static GameObject FindInParentsUIRoot(GameObject go)
    {
        return NGUITools.FindInParents<UIRoot>(go).gameObject;
    }

    #endregion

    public static void StopAction(string actionName)
    {
        ActionManager.Instance.StopAction(actionName);
    }

    /// <summary>
    /// Places a tip panel beside a tapped world position, flipping left or right and shifting
    /// vertically so it stays on screen. The tip is measured in screen pixels through the UI main
    /// camera.
    /// </summary>
    public static void RepositonTipView(Transform tipTrans, Vector3 tapPos )
    {
        if (tipTrans == null)
            return;

        Bounds bound = NGUIMath.CalculateAbsoluteWidgetBounds(tipTrans);
        Vector3 boundMax = UICamera.mainCamera.WorldToScreenPoint(bound.max);
        Vector3 boundMin = UICamera.mainCamera.WorldToScreenPoint(bound.min);
        float height = Mathf.Abs(boundMax.y - boundMin.y);
        float width = Mathf.Abs(boundMax.x - boundMin.x);

        Vector2 panelSize = new Vector2(width, height);

        Vector3 targetPos = Vector3.zero;
        float offsetY = 10f;
        float offsetYSum = 0;
        float offsetX = 50;
        float offsetXSum = 0;

        Vector3 tapScreenPos = UICamera.mainCamera.WorldToScreenPoint( tapPos );

        // Vertical mode 5 means the panel fits and no shift is made; 4 means it would pass the top
        // edge, 1 the bottom edge. Example: screen height 720, tap at y 650, panel 100 tall gives
        // 650+10+100 = 760 > 720, so offsetYSum is 40 and the panel moves down by that amount.
        int wYDirection = 5;
        if (tapScreenPos.y + offsetY + panelSize.y > Screen.height)
        {
            offsetYSum = tapScreenPos.y + offsetY + panelSize.y - Screen.height  ;
            wYDirection = 4;
        }
        else if (tapScreenPos.y - offsetY - panelSize.y < 0)
        {
            offsetYSum = offsetY + panelSize.y - tapScreenPos.y;
            wYDirection = 1;
        }

        int wXDirection = 1;

        // If the panel plus both offsets would pass the right edge, mode 2 places it left of the
        // tap; otherwise mode 3 places it to the right.
        if (tapScreenPos.x + offsetX + offsetY + panelSize.x > Screen.width)
        {
            wXDirection = 2;
        }
        else
        {
            wXDirection = 3;
        }

        // Converts screen pixels to UIRoot units; with activeHeight 720 on a 1440-pixel screen the
        // ratio is 0.5, halving panelSize.
        float activeRatio = (float)NGUITools.GetRoot(tipTrans.gameObject).GetComponent<UIRoot>().activeHeight /
                         (float)Screen.height;

        panelSize *= activeRatio;

        // Works in the parent's local space because localPosition is set at the end; rotation and
        // scale are reset so the measured size stays valid.
        targetPos = tipTrans.parent.InverseTransformPoint(tapPos);
        if (wYDirection == 1)
        {
            targetPos.y += offsetYSum;
        }
        else if (wYDirection == 4)
        {
            targetPos.y -= offsetYSum;
        }

        if (wXDirection == 2)
        {
            targetPos.x -= offsetX +  panelSize.x / 2f;
        }
        else
        {
            targetPos.x += offsetX + panelSize.x / 2f;
        }

        tipTrans.localPosition = targetPos;
        tipTrans.localRotation = Quaternion.identity;
        tipTrans.localScale = Vector3.one;
    }

    

    #region ExtUtility

    /// <summary>
    /// Unity objects can be destroyed while Lua still holds a reference; the overloaded == on
    /// UnityEngine.Object reports those as null, which a plain reference check on object would
    /// miss.
    /// </summary>
    public static bool IsNull(object o)
    {
        if (o is Object)
        {
            var uo = o as Object;
            if (uo == null)
            {
                return true;
            }
        }
        return o == null;
    }

    /// <summary>
    /// 添加材质球
    /// </summary>
    public static void AddMaterial( GameObject go, Material newMaterial)
    {
        // Appends newMaterial as an extra slot on the SkinnedMeshRenderer; objects without one are
        // left unchanged.
        if (null == go)
        {
            return;
        }

        var skin = go.GetComponent<SkinnedMeshRenderer>();
        if (null != skin)
        {
            // The array is copied into one a slot longer because a renderer's material array
            // cannot be resized in place; the new array is then assigned back.
            Material[] materials = skin.materials;
            Material[] newMaterials = null;
            if (null != materials)
            {
                newMaterials = new Material[materials.Length + 1];
                for (int index = 0; index < materials.Length; index++)
                {
                    newMaterials[index] = materials[index];
                }
                newMaterials[newMaterials.Length - 1] = newMaterial;
                skin.materials = newMaterials;
            }
        }
    }

    /// <summary>
    /// 删除材质球
    /// </summary>
    public static void DeleteMaterial(GameObject go, Material material)
    {
        if (null == go)
        {
            return;
        }

        // Matching slots are set to null rather than removed, so the material count and the
        // indices of the other slots stay the same.
        var skin = go.GetComponent<SkinnedMeshRenderer>();
        if (null != skin)
        {
            Material[] materials = skin.materials;
            if (null != materials)
            {
                for (int index = 0; index < materials.Length; index++)
                {
                    if (materials[index] == material)
                        materials[index] = null;
                }
                skin.materials = materials;
            }
        }
    }

    /// <summary>
    /// 获取当前播放的动画
    /// </summary>
    /// <param name="go"></param>
    /// <returns></returns>
    public static string GetCurrentPlayingAnimationClip(GameObject go)
    {
        // Returns the name of the first state in enumeration order that is playing, or an empty
        // string when nothing plays or go or its Animation is null.
        if (null == go)
        {
            return string.Empty;
        }

        Animation ani = go.animation;
        if (null == ani)
        {
            return string.Empty;
        }

        var e = ani.GetEnumerator();
        while (e.MoveNext())
        {
            object nextObj = e.Current;
            if (nextObj == null)
            {
                continue;
            }
            AnimationState aniState = nextObj as AnimationState;
            if (aniState == null || aniState.clip == null)
            {
                continue;
            }
            // States without a clip were skipped above, so only real clips are reported.
            if (ani.IsPlaying(aniState.name))
            {
                return aniState.name;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Reloads the resource pack configuration only when a ResourceService instance already exists.
    /// </summary>
    public static void LoadResourcePackConfig()
    {
        if (MonoSingleton<ResourceService>.IsValidate())
            MonoSingleton<ResourceService>.GetInstance().LoadConfigure();
    }

    /// <summary>
    /// Both unsigned parsers return 0 on failure after logging, which looks the same as parsing
    /// "0"; TryParseInt32 below reports success separately for callers that need to tell them
    /// apart.
    /// </summary>
    public static ulong TryParseUInt64(string number)
    {
        ulong tmpres = 0;
        if (!ulong.TryParse(number, out tmpres))
        {
            Assets.Plugins.Common.Log.LogE("TryParseUInt64 Fail number is {0}", number);
        }
        return tmpres;
    }

    public static uint TryParseUInt32(string number)
    {
        uint tmpres = 0;
        if (!uint.TryParse(number, out tmpres))
        {
            Assets.Plugins.Common.Log.LogE("TryParseUInt32 Fail number is {0}", number);
        }
        return tmpres;
    }

    /// <summary>
    /// intResult holds the parsed value, or 0 when suc is false.
    /// </summary>
    public static ParseInt32Result TryParseInt32(string number)
    {
        ParseInt32Result ret = new ParseInt32Result();
        int tmpres = 0;
        if (!int.TryParse(number, out tmpres))
        {
            ret.suc = false;
            Assets.Plugins.Common.Log.LogE("TryParseInt32 Fail number is {0}", number);
        }
        else
        {
            ret.suc = true;
        }

        ret.intResult = tmpres;
        return ret;
    }

    /// <summary>
    /// Any failure, including null, bad format or a value beyond 65535 such as "70000", yields 0
    /// without logging.
    /// </summary>
    public static ushort ParseUShort(string number)
    {
        ushort uShort;
        try
        {
            uShort = ushort.Parse(number);
        }
        catch
        {
            uShort = 0;
        }

        return uShort;
    }

    #endregion

    /// <summary>
    /// 添加音效资源ID
    /// </summary>
    /// <param name="extId">额外包ID</param>
    public static void AddExtPkgSoundBasePath(int extId)
    {
        // The platform folder is fixed to Android here.
        string platform = "Android";
        // Argument 3 is extId and argument 2 the platform, so extId 5 gives "<extract
        // path>/<package path>/AudioExt_5/Android/", with a trailing slash.
        var pathName = string.Format("{0}/{1}/AudioExt_{3}/{2}/", FileManager.GetIFSExtractPath(), 
            ResourcePackInfo.GetPkgPath(PkgType.Ext, extId), platform, extId);
        MonoSingleton<AudioService>.GetInstance().AddSoundBasePath(pathName);
    }

    /// <summary>
    /// 创建一组CutSceneTrigger碰撞器
    /// </summary>
    /// <param name="triggersFullPath">LUA镜头文件</param>
    /// <param name="sceneID">场景ID</param>
    public static void CreateTriggersPrefab(string triggersFullPath, int sceneID)
    {
    }

    /// <summary>
    /// Replaces every occurrence of oldName in the current name; a null gameObject is ignored.
    /// </summary>
    public static void ReplaceGoName(GameObject gameObject, string oldName, string newName)
    {
        if (gameObject != null)
        {
            gameObject.name = gameObject.name.Replace(oldName, newName);
        }
    }

    /// <summary>
    /// StoryCutScene使用,根据动画当前播放状态记录动画状态。
    /// </summary>
    public static AnimationStateResult RecordAnimationState(Animation animation)
    {
        // Captures name, speed and time of the first playing state so a cutscene can restore it
        // later, or returns null when none plays.
        if (null == animation)
        {
            return null;
        }
        var e = animation.GetEnumerator();
        while (e.MoveNext())
        {
            object nextObj = e.Current;
            if (nextObj == null)
            {
                continue;
            }
            AnimationState aniState = nextObj as AnimationState;
            if (aniState == null || aniState.clip == null)
            {
                continue;
            }
            if (animation.IsPlaying(aniState.name))
            {
                return new AnimationStateResult()
                {
                    name = aniState.name,
                    speed = aniState.speed,
                    time = aniState.time
                };
            }
        }
        return null;
    }

    public static void SendHeartBeatMsg()
    {
        Singleton<DateTimeService>.GetInstance().SendHeartBeat(true);
    }

    /// <summary>
    /// StoryCutScene使用,播放动画通过动画速度来控制动画播放，动画的速度控制内容
    /// </summary>
    /// <param name="ani"></param>
    /// <param name="animationName"></param>
    /// <param name="fadeLength"></param>
    /// <param name="animSpeed"></param>
    /// <param name="animationTime"></param>
    public static void PlayAnimAndSetAnimationSpeed(Animation ani, string animationName, float fadeLength, float animSpeed, float animationTime)
    {
        if (ani != null)
        {
            // Fade lengths up to 0.001 are treated as none, and the clip starts immediately with
            // Play.
            if (fadeLength > 0.001)
            {
                ani.CrossFade(animationName, fadeLength);
            }
            else
            {
                ani.Play(animationName);
            }

			// A negative animSpeed leaves the state's speed and time as Play or CrossFade set
			// them.
			if(animSpeed >= 0)
			{				
	            AnimationState aniState = ani[animationName];
	            if (aniState != null)
	            {
	                aniState.speed = animSpeed;
	                aniState.time = 0.0f;
	                // The time is first reset to 0 and then moved only when a non-zero
	                // animationTime is given, so 0 means start from the beginning.
	                if (animationTime != 0.0f)
	                {
	                    aniState.time = animationTime;
	                }
	            }
			}

        }
    }

    /// <summary>
    /// StoryCutScene使用,为冲锋或相机的MapBoxTarget物体添加触发碰撞器
    /// </summary>
    /// <param name="gameObject"></param>
    public static void AddTriggerListener(GameObject gameObject)
    {
        // Both components are added only when missing, so repeated calls do not stack listeners or
        // bodies.
        if (gameObject == null)
        {
            return;
        }
        // 给 Box Trigger添加 listener
        CutSceneTriggerListener scene = gameObject.GetComponent<CutSceneTriggerListener>();
        if (scene == null)
        {
            gameObject.AddComponent<CutSceneTriggerListener>();
        }
        // 物体必须带 Rigidbody，并勾选 kinematic 选项
        Rigidbody rb = gameObject.GetComponent<Rigidbody>();
        if (rb == null)
        {
            rb = gameObject.AddComponent<Rigidbody>();
        }
        // Kinematic is forced even on an existing Rigidbody so physics never moves the object;
        // Unity only delivers trigger messages when a Rigidbody is involved.
        rb.isKinematic = true;
    }

    /// <summary>
    /// StoryCutScene使,为LookAt的物体添加 CutSceneDistanceCheckTrigger
    /// </summary>
    /// <param name="gameObject"></param>
    /// <param name="npcName"></param>
    public static void AddDistanceCheckTrigger(GameObject gameObject, string npcName)
    {
        if (gameObject == null)
        {
            return;
        }
        // npcName is set only when the component is newly added; an existing trigger keeps its
        // earlier npcName.
        CutSceneDistanceCheckTrigger target = gameObject.GetComponent<CutSceneDistanceCheckTrigger>();
        if (target == null)
        {
            CutSceneDistanceCheckTrigger cutSceneDistanceCheck = gameObject.AddComponent<CutSceneDistanceCheckTrigger>();
            cutSceneDistanceCheck.npcName = npcName;
        }   
    }

    /// <summary>
    /// Get-or-add, so Lua always receives a single component per GameObject.
    /// </summary>
    public static GyroCameraLookAt AddGyroCameraLookAt(GameObject gameObject)
    {
        GyroCameraLookAt gyroCameraLookAt = gameObject.GetComponent<GyroCameraLookAt>();

        if (gyroCameraLookAt == null)
        {
            gyroCameraLookAt = gameObject.AddComponent<GyroCameraLookAt>();
        }

        return gyroCameraLookAt;
    }

    /// <summary>
    /// 将XZ平面坐标转换到游戏世界客户端交互地面
    /// </summary>
    /// <returns></returns>
    public static Vector3 ConvertXZPointToClientVector3(float x, float z)
    {
        // 客户端对于交互面只使用xz坐标,所以转换这里的xz坐标到地面,大批量转换会影响性能
        var ray = new Ray(new Vector3(x, 20, z), Vector3.down);
        RaycastHit hitInfo;
        // The ray starts at height 20 and points down, so ground above y = 20 is not hit; only the
        // click layer counts.
        if (Physics.Raycast(ray, out hitInfo, Mathf.Infinity, 1 << (int) LayerType.LT_CLICK))
        {
            return new Vector3(x, hitInfo.point.y, z);
        }

        // A miss returns Vector3.zero rather than the input x and z.
        return Vector3.zero;
    }

    /// <summary>
    /// 射线检测物体碰撞，获取碰撞物
    /// </summary>
    public struct RayCastResult
    {
        public bool IsHit; // 拾取到物体
        public RaycastHit HitInfo; // 拾取物体
    }

    /// <summary>
    /// 射线检测物体碰撞，获取碰撞物。如果包含layerMask有同名物体挡住，那么获取的游戏物体，是在ignoreLayerMask之前的。
    /// </summary>
    public static RayCastResult Raycast(Ray ray, float distance, int layerMask)
    {
        // Only the nearest hit on layerMask within distance is reported; HitInfo stays default
        // when IsHit is false.
        var rayCastResult =  new RayCastResult();
        // 物品被点击
        RaycastHit hitInfo;
        if (Physics.Raycast(ray, out hitInfo, distance, layerMask))
        {
            // 把拾取到的物体返回
            rayCastResult.HitInfo = hitInfo;
            rayCastResult.IsHit = true;
        }
        else
        {
            rayCastResult.IsHit = false;
        }

        return rayCastResult;
    }

    /// <summary>
    /// 射线检测物体碰撞，获取碰撞物。如果包含layerMask有同名物体挡住，那么获取的游戏物体，是在ignoreLayerMask之前的。
    /// </summary>
    public static RayCastResult RaycastAll(Ray ray, float distance, int layerMask, int priorLayerMask)
    {
        // Picks one hit among all hits along the whole ray, and hits on the preferred layer win
        // over nearer ones.
        var rayCastResult = new RayCastResult();
        var hitInfos = Physics.RaycastAll(ray, Mathf.Infinity, layerMask);
        
        if (null != hitInfos && hitInfos.Length > 0)
        {
            RaycastHit result = new RaycastHit();
            // Starts above any real hit distance, so the first hit examined always becomes the
            // current result.
            float minDistance = 100000000f;
            for (int i = 0; i < hitInfos.Length; i++)
            {
                RaycastHit node = hitInfos[i];
                float logicDistance = node.distance;
                // The object's layer index is compared directly with priorLayerMask, so callers
                // pass a layer number. Example: hit A at distance 5 on another layer and hit B at
                // 12 on the preferred layer: B's logic distance is -99988, below 5, so B is
                // chosen.
                if (node.transform.gameObject.layer == priorLayerMask)
                {
                    logicDistance -= 100000f;
                }
                if (logicDistance < minDistance)
                {
                    minDistance = logicDistance;
                    result = node;
                    rayCastResult.IsHit = true;
                }
            }
            rayCastResult.HitInfo = result;
        }
        else
        {
            rayCastResult.IsHit = false;
        }

        return rayCastResult;
    }

    /// <summary>
    /// 射线检测物体碰撞，获取碰撞物。只检测假body，有任意一个假body被击中即返回
    /// </summary>
    public static int JudgeCurDragIsOverUIModelPos(Transform[] transforms)
    {
        // Returns the 1-based index of the first transform in array order that any UI-layer hit
        // under the current pointer belongs to, or -1.
        if (null == transforms || transforms.Length == 0) return -1;

        // 从摄像机开始做射线检测
        var uiCamera = UICamera.currentCamera;
        if (null == uiCamera) return -1;

        var mousePos = Input.mousePosition;
        var ray = uiCamera.ScreenPointToRay(mousePos);

        // Uses the current mouse position and UICamera.currentCamera, so it is meaningful only
        // while a UI camera is handling input.
        var hitInfos = Physics.RaycastAll(ray, Mathf.Infinity, LayerMask.GetMask("UI"));
        for (int i = 0; i < transforms.Length; i++)
        {
            for (int j = 0; j < hitInfos.Length; j++)
            {
                if (transforms[i] == hitInfos[j].collider.transform)
                {
                    // The order of the transforms array decides which match wins, not the order of
                    // hits along the ray.
                    return i + 1;
                }
            }
        }

        return -1;
    }

    /// <summary>
    /// 安全方式更改Transform_Parent
    /// </summary>
    /// <param name="trans"></param>
    /// <param name="parent"></param>
    public static void ChangeTransformParent(Transform trans, Transform parent, Vector3 localPos)
    {
        // Null trans or parent leaves the hierarchy unchanged.
        if (null == trans || null == parent)
        {
            return;
        }

        trans.ExtSetParent(parent, false);      // 先设置父节点
        trans.ExtSetLocalPosition(localPos);    // 再设置坐标,不然位置会偏移
    }

    /// <summary>
    /// 震动
    /// </summary>
    public static void Vibrate()
    {
        Handheld.Vibrate();
    }

    /// <summary>
    /// 判断目标点是否可到达
    /// </summary>
    public static bool CanMoveTo(Vector3 dst, int passable = 1)
    {
        // Drops a ray from 500 units above dst straight down onto the click layer, then checks the
        // navmesh near the ground point found.
        var info = dst;
        dst.y += 500f;
        // info is the original dst and dst has been raised, so the direction is straight down
        // after normalising.
        var Dir = info - dst;
        Dir.Normalize();
        var ray = new Ray(dst, Dir);
        RaycastHit hit;
        if (Physics.Raycast(ray, out hit, Mathf.Infinity, 1 << (int)LayerType.LT_CLICK))
        {
            dst.y = hit.point.y;
            NavMeshHit res;
            // The ground-snapped point must lie within 1 unit of the navmesh in an area allowed by
            // passable, a navmesh area mask defaulting to 1.
            if (NavMesh.SamplePosition(dst, out res, 1f, passable))
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Parses a comma list of days and an "HH:MM-HH:MM" range. Example: days "1,3,5" and times
    /// "10:00-22:30" give Day [1,3,5], MinHour 10, MinMinute 0, MaxHour 22, MaxMinute 30.
    /// </summary>
    public static DataResult ParseConfigDataTime(string days, string times)
    {
        DataResult result = new DataResult();
        if (!string.IsNullOrEmpty(days))
        {
            string[] al = days.Split(',');
            if (al == null || al.Length == 0)
            {
                int retDay = 0;
                bool suc = int.TryParse(days, out retDay);
                if (suc)
                {
                    result.Day = new int[1] { retDay };
                }
                else
                {
                    Assets.Plugins.Common.Log.LogE("ParseConfigDataTime Fail TryParse retDay {0}", days);
                }
            }
            else
            {
                // Day has one slot per comma item; items that fail to parse are logged and left at
                // 0.
                result.Day = new int[al.Length];
                for (int i = 0; i < al.Length; ++i)
                {
                    string temp = al[i];
                    int retDay = 0;
                    bool suc = int.TryParse(temp, out retDay);
                    if (suc)
                    {
                        result.Day[i] = retDay;
                    }
                    else
                    {
                        Assets.Plugins.Common.Log.LogE("ParseConfigDataTime Fail TryParse retDay {0}", temp);
                    }
                }

            }
        }

        if (!string.IsNullOrEmpty(times))
        {
            // Exactly two parts are required; a failed part is logged and leaves only its own Min
            // or Max fields at 0.
            string[] times2 = times.Split('-');
            if (times2 != null && times2.Length == 2)
            {
                for (int i = 0; i < times2.Length; ++i)
                {
                    string timesPoint = times2[i];
                    DateTime retTime = new DateTime();
                    bool suc = DateTime.TryParse(timesPoint, out retTime);
                    if (suc)
                    {
                        if (i == 0)
                        {
                            result.MinHour = retTime.Hour;
                            result.MinMinute = retTime.Minute;
                        }
                        else
                        {
                            result.MaxHour = retTime.Hour;
                            result.MaxMinute = retTime.Minute;
                        }
                    }
                    else
                    {
                        Assets.Plugins.Common.Log.LogE("ParseConfigDataTime Fail timesPoint {0}", timesPoint);
                    }
                }

            }
            else
            {
                Assets.Plugins.Common.Log.LogE("ParseConfigDataTime Fail Time {0}", times);
            }
        }

        return result;
    }

    public static bool CheckResourceExist(string resPath, string ext = ".prefab")
    {
        return ResourceService.GetInstance().Exists(resPath, ext);
    }

    /// <summary>
    /// Quaternion products apply the right operand first, so quadL * quadR rotates by quadR and
    /// then quadL.
    /// </summary>
    public static Vector3 QuaternionMulVector3(Quaternion quad, Vector3 origin)
    {
        return quad * origin;
    }

    public static Quaternion QuaternionMul(Quaternion quadL, Quaternion quadR)
    {
        return quadL * quadR;
    }

    /// <summary>
    /// SetLightmapSetting
    /// 返回LightMaps 引用资源 注意不需要的时候要释放
    /// </summary>
    /// <param name="lightMaps"></param>
    /// <param name="lodPostFix"></param>
    /// <returns></returns>
    public static object SetLightmapSetting(string[] lightMaps, string lodPostFix, bool failLoadLod1)
    {
        // Loads one lightmap texture per name and installs them only when loading succeeds. The
        // returned list holds every asset handle, so the caller must pass it to
        // ReleaseLightMapAsset.
        List<BaseAsset> ret = new List<BaseAsset>();
        if (null == lightMaps || lightMaps.Length < 1)
        {
            return ret;
        }
        bool textureAllExist = false;
        LightmapData[] lightMapDatas = new LightmapData[lightMaps.Length];
        for (var index = 0; index < lightMaps.Length; index++)
        {
            var name = lightMaps[index];
            if (!string.IsNullOrEmpty(name))
            {
                // 映射LOD资源
                var indexOfLod = name.IndexOf("_lod", StringComparison.OrdinalIgnoreCase);
                // Names are mapped to the requested LOD: "Scene" with postfix "_lod2" becomes
                // "Scene_lod2", and "Scene_lod0" also becomes "Scene_lod2" because everything from
                // "_lod" on is replaced.
                if (indexOfLod == -1)
                {
                    name += lodPostFix;
                }
                else
                {
                    var preName = name.Substring(0, indexOfLod);
                    name = preName + lodPostFix;
                }

                // When failLoadLod1 is set and no .exr exists under the mapped name, the name
                // falls back to the "_lod1" variant the same way.
                if (failLoadLod1)
                {
                    if (!ResourceService.GetInstance().Exists(name, ".exr"))
                    {
                        // 映射LOD资源
                        indexOfLod = name.IndexOf("_lod", StringComparison.OrdinalIgnoreCase);
                        if (indexOfLod == -1)
                        {
                            name += "_lod1";
                        }
                        else
                        {
                            var preName = name.Substring(0, indexOfLod);
                            name = preName + "_lod1";
                        }
                    }
                }

                // The asset is added to the list before the success check, so failed or partial
                // loads are still released by ReleaseLightMapAsset.
                var asset = AssetService.GetInstance().LoadPrimitiveAsset(name, 3);
                ret.Add(asset);
                if (null != asset && null != asset.Resource && asset.Resource.Content != null) 
                {
                    textureAllExist = true;
                    lightMapDatas[index] = new LightmapData();
                    lightMapDatas[index].lightmapFar = asset.Resource.Content as Texture2D;
                }
                else
                {
                    // Loading stops at the first texture that fails, and LightmapSettings is left
                    // unchanged.
                    textureAllExist = false;
                    break;
                }
            }
        }
        // Empty names leave null LightmapData slots; if every name is empty this flag stays false
        // and the error is logged.
        if (textureAllExist)
        {
            LightmapSettings.lightmaps = lightMapDatas;
        }
        else
        {
            Assets.Plugins.Common.Log.LogE("SetLightmapSetting Failed");
        }
        return ret;
    }

    /// <summary>
    /// ReleaseLightMapAsset
    /// 释放LightMaps引用资源
    /// 与SetLightmapSetting 配合使用
    /// </summary>
    /// <param name="lightMapAssetObjects"></param>
    public static void ReleaseLightMapAsset(object lightMapAssetObjects)
    {
        // Accepts only the list returned by SetLightmapSetting; anything else is ignored. The list
        // is cleared, so a second call does nothing.
        var list = lightMapAssetObjects as List<BaseAsset>;
        if (null != list)
        {
            for (var index = 0; index < list.Count; index++)
            {
                var asset = list[index];
                if (null != asset)
                {
                    AssetService.GetInstance().Unload(asset);
                }
            }
            list.Clear();
        }
    }

    /// <summary>
    /// 批处理静态物体
    /// </summary>
    public static void BatchSelectedGOs(GameObject[] gos)
    {
        // Combines the meshes under the given objects into static batches under a new "BatchRoot"
        // object.
        var goList = new List<GameObject>();
        var layerMask = LayerMask.GetMask("AlphaBlock");
        for (var index = 0; index < gos.Length; index++)
        {
            // An object is skipped when its layer bit equals the AlphaBlock mask, so its children
            // are not batched either.
            if (((1 << gos[index].layer) != layerMask))
            {
                var meshFilter = gos[index].GetComponentsInChildren<MeshFilter>();
                for (var i = 0; i < meshFilter.Length; i++)
                {
                    goList.Add(meshFilter[i].gameObject);
                }
            }
        }
        GameObject rootGo = new GameObject("BatchRoot");
        float timeStart = Time.realtimeSinceStartup;
        var arry = goList.ToArray();
        // Combining happens only when at least two meshes were collected; the root object is
        // created either way.
        if (null != arry && arry.Length > 1)
        {
            StaticBatchingUtility.Combine(goList.ToArray(), rootGo);
        }
    }

    #region Other

    /// <summary>
    /// 记录登陆成功状态
    /// </summary>
    public static void LoginedIn(int logicWorldId, int[] memLimits)
    {
        // Records the logic world id on ApolloService and the memory GC limits on SystemSetting
        // after login.
        Singleton<ApolloService>.GetInstance().LogicWorldID = logicWorldId;
        SimpleSingleton<SystemSetting>.GetInstance().MemGcLimits = memLimits;
    }

    public static void OnCloseLaunchScene()
    {
        Singleton<UpdateService>.GetInstance().DestroyLaunchScene();
    }

    public static void ShowLaunchScene(bool show)
    {
        Singleton<UpdateService>.GetInstance().ShowLaunchScene(show);
    }

    public static void PlayLaunchAnimation(System.Action complete)
    {
        Singleton<UpdateService>.GetInstance().PlayLaunchAnimation(complete);
    }


    /// <summary>
    /// These build and environment queries return fixed constants: a published Android build, not
    /// editor, simulator, iOS or experience version. The editor account helpers return empty
    /// strings.
    /// </summary>
    public static bool IsPublish()
    {
        return true;
    }

    public static bool IsEditor()
    {
        return false;
    }

    public static bool Is_TALDANEX_APOLLO_ENV_TESTC()
    {
        return false;
    }

    public static bool IsSimulatorEdition()
    {
        return false;
    }

    public static bool IsMobileIos()
    {
        return false;
    }

    public static bool IsMobileAndroid()
    {
        return true;
    }

    public static byte GetAppCompileType()
    {
        return 1;
    }

    public static bool IsExpVer()
    {
        return false;
    }

    public static short GetApolloEnvXianYouType()
    {
        return 0;
    }

    public static string AccountInEditor()
    {
        return string.Empty;
    }

    public static string PasswordInEditor()
    {
        return string.Empty;
    }

    public static bool AccountLoadFromFileSucc()
    {
        return false;
    }

    /// <summary>
    /// The width and height are captured on first call and never refreshed, so after
    /// SetScreenResolutionLowOrHigh changes Screen.width and height these still return the original
    /// values used for restoring.
    /// </summary>
    public static int GetRecordOriScreenWidth()
    {
        if (RecordOriScreenW == -1)
        {
            RecordOriScreenW = Screen.width;
            Assets.Plugins.Common.Log.LogD("GetRecordOriScreenWidth RecordOriScreenW : {0}", RecordOriScreenW);
        }
        return RecordOriScreenW;
    }

    public static int GetRecordOriScreenHeight()
    {
        if (RecordOriScreenH == -1)
        {
            RecordOriScreenH = Screen.height;
            Assets.Plugins.Common.Log.LogD("GetRecordOriScreenHeight RecordOriScreenH : {0}", RecordOriScreenH);
        }
        return RecordOriScreenH;
    }

    /// <summary>
    /// Low mode scales both sides by _lowRatio, capping the width at 1280 while keeping the aspect
    /// ratio; high mode restores the recorded original size.
    /// </summary>
    public static void SetScreenResolutionLowOrHigh(bool low)
    {
        int oriW = GetRecordOriScreenWidth();
        int oriH = GetRecordOriScreenHeight();
        Assets.Plugins.Common.Log.LogD("SetScreenResolutionLowOrHigh Start oriW : {0}, oriH : {1}", oriW, oriH);

        if (low)
        {
            if (oriH > 0 && oriW > 0)
            {
                // 1280x720 gives 896x504. 1920x1080 gives 1344 wide, which exceeds 1280, so the
                // result is 1280 by round(1280/1920*1080) = 720.
                int newW = Mathf.RoundToInt(oriW * _lowRatio);
                int newH = oriH;
                if (newW > 1280)
                {
                    newW = 1280;
                    newH = Mathf.RoundToInt(1280f / oriW * oriH);
                }
                else
                {
                    newH = Mathf.RoundToInt(oriH * _lowRatio);
                }
                Assets.Plugins.Common.Log.LogD("SetScreenResolutionLowOrHigh Low newW : {0}, newH : {1}", newW, newH);

                if (newW > 0 && newH > 0)
                {
                    Screen.SetResolution(newW, newH, Screen.fullScreen);
                }
                else
                {
                    Assets.Plugins.Common.Log.LogE("SetScreenResolutionLowOrHigh, Low Invaild newW : {0}, newH : {1}", newW, newH);
                }
            }
            else
            {
                Assets.Plugins.Common.Log.LogE("SetScreenResolutionLowOrHigh, Invaild oriW : {0}, oriH : {1}", oriW, oriH);
            }
        }
        else
        {
            if (oriH > 0 && oriW > 0)
            {
                Assets.Plugins.Common.Log.LogD("SetScreenResolutionLowOrHigh Restore oriW : {0}, oriH : {1}", oriW, oriH);
                // Restoring uses the sizes captured before any change, not the current Screen
                // values.
                Screen.SetResolution(oriW, oriH, Screen.fullScreen);
            }
            else
            {
                Assets.Plugins.Common.Log.LogE("SetScreenResolutionLowOrHigh, Restore Invaild oriW : {0}, oriH : {1}", oriW, oriH);
            }
        }
    }

    /// <summary>
    /// Caches the first non-negative native reading; a negative reading is not cached, so the next
    /// call asks again.
    /// </summary>
    public static float GetRecordOriScreenBrightness()
    {
        if (RecordOriScreenBrightness < 0)
        {
            RecordOriScreenBrightness = GetOriScreenBrightness();
        }
        return RecordOriScreenBrightness;
    }

    public static float GetOriScreenBrightness()
    {
        return AndroidNativeHelper.GetOriScreenBrightness();
    }

    public static float GetScreenBrightness()
    {
        return AndroidNativeHelper.GetScreenBrightness();
    }

    /// <summary>
    /// Negative values are logged and rejected before reaching the native helper.
    /// </summary>
    public static void SetScreenBrightness(float bright)
    {
        if (bright < 0)
        {
            Assets.Plugins.Common.Log.LogE("SetScreenBrightness bright < 0 [{0}]", bright);
            return;
        }
        AndroidNativeHelper.SetScreenBrightness(bright);
    }
    
    public static string GetIMEI()
    {
        return string.Empty;
    }

    public static void OpenMicroCommunity(string url)
    {
    }

    /// <summary>
    /// True while any key or mouse button is held, pressed this frame, or any touch is active.
    /// </summary>
    public static bool IsAnyInput()
    {
        return Input.anyKey || Input.anyKeyDown || Input.touchCount > 0;
    }
    public static void OutPutSyncLoadResources()
    {

    }

    #endregion

    /// <summary>
    /// Both texture calls check the NetTextureService instance first, so a null instance makes them
    /// do nothing.
    /// </summary>
    public static void NetTexturePreload(string url, int lifeTime)
    {
        if (null == Singleton<NetTextureService>.GetInstance()) return;
        Singleton<NetTextureService>.GetInstance().PreLoadTexture(url, lifeTime);
    }

    public static void NetTextureUnload(string url, bool useCache)
    {
        if (null == Singleton<NetTextureService>.GetInstance()) return;
        Singleton<NetTextureService>.GetInstance().UnloadTexture(url, useCache);
    }

    public static string GetApolloMsgContent(string msg, string key)
    {
        return UpdateService.GetApolloMsgContent(msg, key);
    }

    public static string GetApolloMsgField(string content, string key)
    {
        return UpdateService.GetApolloMsgField(content, key);
    }

    public static string[] GetApolloMsgFieldToArray(string content)
    {
        return UpdateService.GetApolloMsgFieldToArray(content);
    }

    /// <summary>
    /// Converts through xLua's Cast into a new dictionary of the table's entries.
    /// </summary>
    public static Dictionary<string, object> LuaTableToDictionary(LuaTable luaTable)
    {
        return luaTable.Cast<Dictionary<string, object>>();
    }

    public static Dictionary<string, string> LuaTableToDictionaryString(LuaTable luaTable)
    {
        return luaTable.Cast<Dictionary<string, string>>();
    }

    /// <summary>
    /// Reports only when the platform offers the VendorMarkReport sub-service; the overload without
    /// a table passes null parameters.
    /// </summary>
    public static void VendorMarkReport(string moduleName, string sceneName, LuaTable luaTable)
    {
        if (Singleton<PlatformService>.GetInstance().HasSubService(PlatformSubServiceType.VendorMarkReport))
        {
            IVendorMarkReportSubService vendorMarkReportSubService = Singleton<PlatformService>.GetInstance().GetVendorMarkReportSubService();
            vendorMarkReportSubService.ReportEvent(moduleName, sceneName, LuaTableToDictionary(luaTable));
        }
    }
    
    public static void VendorMarkReport(string moduleName, string sceneName)
    {
        if (Singleton<PlatformService>.GetInstance().HasSubService(PlatformSubServiceType.VendorMarkReport))
        {
            IVendorMarkReportSubService vendorMarkReportSubService = Singleton<PlatformService>.GetInstance().GetVendorMarkReportSubService();
            vendorMarkReportSubService.ReportEvent(moduleName, sceneName, null);
        }
    }

    public static bool IsTaiwanZhengshenVersion()
    {
        return false;
    }

    public static void CopyTextToClipboard(string textList)
    {
        AndroidNativeHelper.CopyTextToClipboard(textList);
    }

    /// <summary>
    /// Permission text, user data and remind level go unchanged to the Android native helper;
    /// CheckAndroidPermission only queries and does not request.
    /// </summary>
    public static void RequestAndroidPermission(string[] permission, string[] txtList, string userData, int remindLevel)
    {
        AndroidNativeHelper.CheckPermissionRuntime(permission, txtList, userData, remindLevel);
    }

    public static bool CheckAndroidPermission(string[] permission)
    {
        return AndroidNativeHelper.CheckPermissionOnly(permission);
    }
}

/*
 * Connects C# to a Lua runtime. Initialize reads named Lua global functions, turns each into a
 * typed delegate field, and sets up several Lua-side singletons and a pool of LuaTableParam
 * objects. Game code then calls the public wrapper methods, which forward their arguments into Lua
 * and pass results back. Initialize must run before any wrapper is called. UnInitialize sets every
 * delegate field to null and tears the singletons down in the reverse order of their setup. Some
 * wrappers check for a null delegate and return a fixed default; the others call it directly and
 * throw NullReferenceException when it is null.
 */
using System;
using Assets.Plugins.Common.CNS.Information;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Framework.Lua;
using Assets.Scripts.Framework.Lua.Interaction;
using Assets.Scripts.Framework.UI;
using Assets.Scripts.Logic;
using Assets.Scripts.Logic.AssetLoadService;
using Assets.Scripts.Logic.Battle;
using Assets.Scripts.Logic.Common.MachineQuery;
using static Assets.Scripts.Logic.LuaMessageTransfer;
using Assets.Scripts.Logic.NewbieGuide;
using Assets.Scripts.Logic.PopupShow;
using UnityEngine;
using XLua;

namespace Assets.Plugins.Common
{
    /// <summary>
    /// Holds one delegate field per Lua entry point, plus the LuaTableParam pool. The instance must
    /// stay alive between Initialize and UnInitialize for the wrappers to work.
    /// </summary>
    public class LuaFramework
    {
        public delegate void CollectGarbageDelegate(bool full);

        /// <summary>
        /// Takes no arguments and returns nothing; it is bound to the global Lua function
        /// CheckCreateLocalTrigger.
        /// </summary>
        public delegate void CheckCreateLocalTrigger();

        public delegate int GetLuaMemoryUsedDelegate();

        public delegate void HandlePowerIsCharging(bool isCharging);

        public delegate bool IsAsynParticleSystem();

        public delegate bool IsNetworkMessageDelegate(int msgID);

        public delegate bool IsNewbieGuideHasTrigger();

        public delegate bool IsNewbieGuideMainLineCompleteDelegate(int id);

        /// <summary>
        /// Receives the current game state and UI state as strings, which GetPrepareAssetData
        /// passes through unchanged.
        /// </summary>
        public delegate void OnAssetCollection(string gameState, string uiState);

        public delegate bool OnCheckRedPointShowByParam(string nodeName, string paramClass, object paramValue);

        public delegate int OnCustomLoadAssetCountDelegate();

        public delegate int OnCustomLoadAssetDelegate();

        public delegate void OnGamePaused();

        public delegate void OnGameResume();

        public delegate void OnHandlePowerIsLow();

        public delegate void OnHandlePowerIsOK();

        /// <summary>
        /// Sends a load result back to Lua. callbackID lets the Lua side match the result to the
        /// request that made it.
        /// </summary>
        public delegate void OnLoadAssetCompletedDelegate(int callbackID, string name, int result);

        /// <summary>
        /// Hands Lua a message id and its raw byte buffer; the bool that Lua returns is what
        /// SendNetworkMessage returns.
        /// </summary>
        public delegate bool OnNetworkMessageDelegate(int msgID, byte[] buffer);

        public delegate LuaTable OnNewbieGuideEditorCall(string callName, LuaTable tblParam);

        /// <summary>
        /// Carries a UI interaction to the newbie guide logic: the event type, the target object,
        /// an optional drop target, an action type and a blank flag.
        /// </summary>
        public delegate bool OnNewbieGuideEventDelegate(int eventType, GameObject go, GameObject dropGo, int actionType,
            bool isBlank);

        public delegate void OnPrintPopupShowCaseInfo();

        public delegate void OnRegisterCSGlobalListener(string nodeName);

        public delegate string OnTransformSectionIDToLockText(int sectionID);

        public delegate void OnUnRegisterCSGlobalListener(string nodeName);

        public delegate void OnUnionMinerDelegate();

        /// <summary>
        /// Shared signature for three separate bindings: QueryBluePrint, QuerySceneInfo and
        /// QueryNpcInfo. Each returns an array of Lua tables.
        /// </summary>
        public delegate LuaTable[] QueryBluePrint();

        public delegate int QueryLogicWorldIdForCSharp();

        public delegate LuaTable[] QuerySceneAction(int triggerID);

        public delegate LuaTable QuerySceneAttribute(string attr);

        public delegate LuaTable QuerySceneAttributeParam(string attr, LuaTable param);

        public delegate int QuerySelfUnionLevel();

        /// <summary>
        /// Passes a whole CMList of messages in one call, so Lua receives a batch instead of one
        /// call per message.
        /// </summary>
        public delegate void TransLuaMessage(CMList<Message> messages);

        /// <summary>
        /// Shared by two bindings, WriteSceneAction and WriteNpcInfo. Both take a single Lua table
        /// and return nothing.
        /// </summary>
        public delegate void WriteSceneAction(LuaTable data);

        private const float LuaUpdateInterval = 0.2f;

        /// <summary>
        /// The next four actions are bound to the global SetLogLevel and to functions on the
        /// MVCService table.
        /// </summary>
        private System.Action<int> _setLoglevel;
        private System.Action<string> _onModalClose;
        private System.Action<string> _onDisableUIPrefabRender;
        private System.Action<bool> _onShowFullScreen;

        private IsNetworkMessageDelegate _isNetworkMessage;
        private OnNetworkMessageDelegate _onNetworkMessage;

        private OnAssetCollection _onAssetCollection;
        private OnLoadAssetCompletedDelegate _onLoadAssetCompleted;
        private OnCustomLoadAssetCountDelegate _onCustomLoadAssetCount;
        private OnCustomLoadAssetDelegate _onCustomLoadAsset;

        private CollectGarbageDelegate _collectGarbage;

        private GetLuaMemoryUsedDelegate _getLuaMemUsed;

        private OnCheckRedPointShowByParam _onCheckRedPointShowByParam;
        private OnRegisterCSGlobalListener _onRegisterCSGlobalListener;
        private OnUnRegisterCSGlobalListener _onUnRegisterCSGlobalListener;

        private OnNewbieGuideEventDelegate _onNewbieGuideDelegate;
        private IsNewbieGuideHasTrigger _isNewbieGuideHasTrigger;
        /// <summary>
        /// Has the same delegate type as _isNewbieGuideHasTrigger but is bound to a different Lua
        /// function, HasHallNewbieGuideTrigger.
        /// </summary>
        private IsNewbieGuideHasTrigger _hasHallNewbieGuideTrigger;
        private IsNewbieGuideMainLineCompleteDelegate _isNewbieGuideMainLineComplete;
        private OnNewbieGuideEditorCall _onNewbieGuideEditorCall;
        private OnPrintPopupShowCaseInfo _onPrintPopupShowCaseInfo;

        private OnUnionMinerDelegate _onUnionMiner;

        private OnGamePaused _onGamePaused;
        private OnGameResume _onGameResume;

        private OnHandlePowerIsLow _handlePowerIsLow;
        private OnHandlePowerIsOK _handlePowerIsOK;
        private HandlePowerIsCharging _handlePowerIsCharging;

        private QueryLogicWorldIdForCSharp _queryLogicWorldIdForCSharp;

        private QuerySceneAttribute _querySceneAttribute;
        private QuerySceneAttributeParam _querySceneAttributeParam;
        private QuerySceneAction _querySceneAction;
        private WriteSceneAction _writeSceneAction;

        private QueryBluePrint _queryBluePrint;

        private QueryBluePrint _querySceneInfo;

        private CheckCreateLocalTrigger _checkCreateLocalTrigger;

        private QueryBluePrint _queryNpcInfo;
        private WriteSceneAction _writeNpcInfo;

        private TransLuaMessage _transLuaMessage;

        /// <summary>
        /// Pool for LuaTableParam objects. It is created in the constructor but is only usable
        /// after Initialize sets it up.
        /// </summary>
        private ObjectPool<LuaTableParam> _luaTableParamPool;
        private QuerySelfUnionLevel _querySelfUnionLevel;

        private IsAsynParticleSystem _isAsynParticleSystem;

        /// <summary>
        /// Only creates the pool. All delegate fields stay null until Initialize runs.
        /// </summary>
        public LuaFramework()
        {
            _luaTableParamPool = new ObjectPool<LuaTableParam>();
        }

        /// <summary>
        /// Binds every Lua entry point, then initializes the helper singletons and the pool. The
        /// lua environment must already have loaded the scripts that define these globals, because
        /// each path is looked up once here and never again.
        /// </summary>
        public void Initialize(LuaEnv lua)
        {
            // GetInPath takes dotted paths, so "MVCService.OnModalClose" is resolved as the
            // OnModalClose field of the global MVCService table. Each string must match the Lua
            // name exactly, character for character.
            _setLoglevel = lua.Global.GetInPath<Action<int>>("SetLogLevel");
            _onModalClose = lua.Global.GetInPath<Action<string>>("MVCService.OnModalClose");
            _onDisableUIPrefabRender = lua.Global.GetInPath<Action<string>>("MVCService.OnDisableUIPrefabRender");
            _onShowFullScreen = lua.Global.GetInPath<Action<bool>>("MVCService.OnShowFullScreen");

            _isNetworkMessage = lua.Global.GetInPath<IsNetworkMessageDelegate>("NetworkService.IsNetworkMessage");
            _onNetworkMessage = lua.Global.GetInPath<OnNetworkMessageDelegate>("NetworkService.NetworkMessage");

            _onAssetCollection = lua.Global.GetInPath<OnAssetCollection>("AssetService.OnAssetCollection");
            _onLoadAssetCompleted = lua.Global.GetInPath<OnLoadAssetCompletedDelegate>("AssetService.OnLoadAssetCompleted");
            _onCustomLoadAssetCount = lua.Global.GetInPath<OnCustomLoadAssetCountDelegate>("AssetService.OnCustomLoadAssetCount");
            _onCustomLoadAsset = lua.Global.GetInPath<OnCustomLoadAssetDelegate>("AssetService.OnCustomLoadAsset");

            _collectGarbage = lua.Global.GetInPath<CollectGarbageDelegate>("MaintenanceService.CollectGarbage");

            _getLuaMemUsed = lua.Global.GetInPath<GetLuaMemoryUsedDelegate>("MaintenanceService.GetMemUsed");

            _onCheckRedPointShowByParam = lua.Global.GetInPath<OnCheckRedPointShowByParam>("ConditionInteraction.CSCheckRedPointShowByParam");
            _onRegisterCSGlobalListener = lua.Global.GetInPath<OnRegisterCSGlobalListener>("ConditionInteraction.RegisterCSGlobalListener");
            _onUnRegisterCSGlobalListener = lua.Global.GetInPath<OnUnRegisterCSGlobalListener>("ConditionInteraction.UnRegisterCSGlobalListener");

            _onNewbieGuideDelegate = lua.Global.GetInPath<OnNewbieGuideEventDelegate>("NewbieGuideService.OnNewbieGuideEventDelegate");
            _isNewbieGuideHasTrigger = lua.Global.GetInPath<IsNewbieGuideHasTrigger>("NewbieGuideService.IsNewbieGuideHasTrigger");
            _hasHallNewbieGuideTrigger = lua.Global.GetInPath<IsNewbieGuideHasTrigger>("NewbieGuideService.HasHallNewbieGuideTrigger");
            _isNewbieGuideMainLineComplete = lua.Global.GetInPath<IsNewbieGuideMainLineCompleteDelegate>("NewbieGuideService.IsMainLineCompleteForCSharp");
            _onNewbieGuideEditorCall = lua.Global.GetInPath<OnNewbieGuideEditorCall>("NewbieGuideEditor.EditorCall");

            _onPrintPopupShowCaseInfo = lua.Global.GetInPath<OnPrintPopupShowCaseInfo>("PopupShowService.CSPrintAllShowCase");

            // The path string is used as written; renaming the Lua function means changing this
            // literal too.
            _onGamePaused = lua.Global.GetInPath<OnGamePaused>("LowEnergyService.GamePasued");
            _onGameResume = lua.Global.GetInPath<OnGameResume>("LowEnergyService.GameResume");

            _handlePowerIsLow = lua.Global.GetInPath<OnHandlePowerIsLow>("LowEnergyService.HandlePowerIsLow");
            _handlePowerIsOK = lua.Global.GetInPath<OnHandlePowerIsOK>("LowEnergyService.HandlePowerIsOK");
            _handlePowerIsCharging = lua.Global.GetInPath<HandlePowerIsCharging>("LowEnergyService.HandlePowerIsCharging");

            _queryLogicWorldIdForCSharp = lua.Global.GetInPath<QueryLogicWorldIdForCSharp>("QueryLogicWorldIdForCSharp");

            _querySceneAttribute = lua.Global.GetInPath<QuerySceneAttribute>("QuerySceneAttribute");
            _querySceneAttributeParam = lua.Global.GetInPath<QuerySceneAttributeParam>("QuerySceneAttributeByParam");
            _querySceneAction = lua.Global.GetInPath<QuerySceneAction>("QuerySceneAction");

            _queryBluePrint = lua.Global.GetInPath<QueryBluePrint>("QueryBluePrint");

            _querySceneInfo = lua.Global.GetInPath<QueryBluePrint>("QuerySceneInfo");

            _checkCreateLocalTrigger = lua.Global.GetInPath<CheckCreateLocalTrigger>("CheckCreateLocalTrigger");

            _queryNpcInfo = lua.Global.GetInPath<QueryBluePrint>("QueryNpcInfo");

            _writeSceneAction = lua.Global.GetInPath<WriteSceneAction>("WriteSceneAction");
            _writeNpcInfo = lua.Global.GetInPath<WriteSceneAction>("WriteNpcInfo");

            _transLuaMessage = lua.Global.GetInPath<TransLuaMessage>("SceneService.TransLuaMessage");

            _querySelfUnionLevel = lua.Global.GetInPath<QuerySelfUnionLevel>("UnionData.QuerySelfUnionLevel");

            // Bound to the function Test on the UnionMinerMediator table; only UnionMinorTest
            // calls it.
            _onUnionMiner = lua.Global.GetInPath<OnUnionMinerDelegate>("UnionMinerMediator.Test");

            _isAsynParticleSystem =
                lua.Global.GetInPath<IsAsynParticleSystem>("SystemSettingService.IsAsynParticleSystem");

            // Sets a static printing hook on CNSPrintInfoHelper to a new
            // PrintNewbieGuideInfoHelper.
            CNSPrintInfoHelper.printPopupShowInfo = new PrintNewbieGuideInfoHelper();

            // Setup order is LuaSchedule, LuaEvent, LuaBehaviourBridge, LuaMvc. UnInitialize
            // destroys them in exactly the opposite order.
            SimpleSingleton<LuaSchedule>.GetInstance().Initialize(lua);

            SimpleSingleton<LuaEvent>.GetInstance().Initialize(lua);

            SimpleSingleton<LuaBehaviourBridge>.GetInstance().Initialize(lua);

            SimpleSingleton<LuaMvc>.GetInstance().Initialize(lua);

            // These two are static initializers that receive the same Lua environment.
            // UnInitialize has no matching call for them.
            LuaBaseEventMgr.Initialize(lua);
            BattleUtility.Initialize(lua);

            // The pool is set up last. CreateLuaTableParam and DestroyLuaTableParam depend on this
            // call having run.
            _luaTableParamPool.Initialize(5, null, null);
        }

        /// <summary>
        /// Nulls every delegate first, so guarded wrappers fall back to their defaults and
        /// unguarded ones throw. It then uninitializes and destroys the four singletons, and
        /// finally releases the pool.
        /// </summary>
        public void UnInitialize()
        {
            _setLoglevel = null;
            _onModalClose = null;
            _onDisableUIPrefabRender = null;
            _onShowFullScreen = null;

            _isNetworkMessage = null;
            _onNetworkMessage = null;

            _onAssetCollection = null;
            _onLoadAssetCompleted = null;
            _onCustomLoadAssetCount = null;
            _onCustomLoadAsset = null;

            _collectGarbage = null;

            _getLuaMemUsed = null;

            _onCheckRedPointShowByParam = null;
            _onRegisterCSGlobalListener = null;
            _onUnRegisterCSGlobalListener = null;

            _onNewbieGuideDelegate = null;
            _isNewbieGuideHasTrigger = null;
            _hasHallNewbieGuideTrigger = null;
            _isNewbieGuideMainLineComplete = null;
            _onNewbieGuideEditorCall = null;

            _onPrintPopupShowCaseInfo = null;

            _onGamePaused = null;
            _onGameResume = null;

            _handlePowerIsLow = null;
            _handlePowerIsOK = null;
            _handlePowerIsCharging = null;

            _queryLogicWorldIdForCSharp = null;

            _querySceneAttribute = null;
            _querySceneAttributeParam = null;
            _querySceneAction = null;

            _queryBluePrint = null;

            _querySceneInfo = null;

            _checkCreateLocalTrigger = null;

            _queryNpcInfo = null;

            _writeSceneAction = null;
            _writeNpcInfo = null;

            _transLuaMessage = null;

            _querySelfUnionLevel = null;

            _onUnionMiner = null;

            _isAsynParticleSystem = null;

            // This is the reverse of the setup order in Initialize: LuaMvc is torn down first and
            // LuaSchedule last.
            SimpleSingleton<LuaMvc>.GetInstance().UnInitialize();
            SimpleSingleton<LuaMvc>.DestroyInstance();

            SimpleSingleton<LuaBehaviourBridge>.GetInstance().Uninitialize();
            SimpleSingleton<LuaBehaviourBridge>.DestroyInstance();

            SimpleSingleton<LuaEvent>.GetInstance().UnInitialize();
            SimpleSingleton<LuaEvent>.DestroyInstance();

            SimpleSingleton<LuaSchedule>.GetInstance().UnInitialize();
            SimpleSingleton<LuaSchedule>.DestroyInstance();            

            // Releases the pool last. Any LuaTableParam still held by a caller is not returned to
            // the pool by this method.
            _luaTableParamPool.Uninitialize();
        }

        /// <summary>
        /// Takes an object from the pool. The caller owns it until it is handed back through
        /// DestroyLuaTableParam or one of the methods below that destroy it.
        /// </summary>
        public LuaTableParam CreateLuaTableParam()
        {
            return _luaTableParamPool.CreateObject();
        }

        public void DestroyLuaTableParam(LuaTableParam table)
        {
            _luaTableParamPool.DestroyObject(table);
        }

        /// <summary>
        /// Does nothing when the Lua function is not bound.
        /// </summary>
        public void SetLogLevel(int level)
        {
            if (_setLoglevel != null)
            {
                _setLoglevel(level);
            }
        }

        /// <summary>
        /// No null check: if _onModalClose is null, as it is after UnInitialize, this throws
        /// NullReferenceException. The same holds for the next two methods.
        /// </summary>
        public void ModalClose(string prefabPath)
        {
            _onModalClose(prefabPath);
        }

        public void DisableUIPrefabRender(string prefabPath)
        {
            _onDisableUIPrefabRender(prefabPath);
        }

        public void ShowFullScreen(bool show)
        {
            _onShowFullScreen(show);
        }

        public bool IsNetworkMessage(int msgID)
        {
            // Returns false when unbound, so every message id is treated as not a network message.
            return _isNetworkMessage == null ? false : _isNetworkMessage(msgID);
        }

        /// <summary>
        /// Unguarded. Returns whatever bool the Lua NetworkService.NetworkMessage function returns
        /// for this id and buffer.
        /// </summary>
        public bool SendNetworkMessage(int msgID, byte[] buffer)
        {
            return _onNetworkMessage(msgID, buffer);
        }

        /// <summary>
        /// Despite its name this method returns nothing; it forwards both states to
        /// AssetService.OnAssetCollection.
        /// </summary>
        public void GetPrepareAssetData(string gameState, string uiState)
        {
            _onAssetCollection(gameState, uiState);
        }

        public void OnLoadAssetCompleted(int callbackID, string assetName, int result)
        {
            _onLoadAssetCompleted(callbackID, assetName, result);
        }

        public int GetCustomLoadAssetCount()
        {
            // Returns 0 when the Lua function is not bound.
            return _onCustomLoadAssetCount != null ? _onCustomLoadAssetCount() : 0;
        }

        public int CustomLoadAsset()
        {
            // Returns int.MaxValue when unbound, unlike GetCustomLoadAssetCount, which returns 0
            // in that case.
            return _onCustomLoadAsset != null ? _onCustomLoadAsset() : int.MaxValue;
        }

        /// <summary>
        /// Unguarded, so calling it after UnInitialize throws. The full flag is passed to
        /// MaintenanceService.CollectGarbage unchanged.
        /// </summary>
        public void CollectGarbage(bool full)
        {
            _collectGarbage(full);
        }

        /// <summary>
        /// This method and the four below only forward when their Lua function is bound; otherwise
        /// they do nothing.
        /// </summary>
        public void GamePaused()
        {
            if (_onGamePaused != null)
            {
                _onGamePaused();
            }
        }

        public void GameResume()
        {
            if (_onGameResume != null)
            {
                _onGameResume();
            }
        }

        public void SendPowerIsLow()
        {
            if (_handlePowerIsLow != null)
            {
                _handlePowerIsLow();
            }
        }

        public void SendPowerIsOK()
        {
            if (_handlePowerIsOK != null)
            {
                _handlePowerIsOK();
            }
        }

        public void SendPowerIsCharging(bool isCharging)
        {
            if (_handlePowerIsCharging != null)
            {
                _handlePowerIsCharging(isCharging);
            }
        }

        public int QueryLogicWorldId()
        {
            // Returns -1 when unbound. Callers can tell this apart from any world id that Lua
            // returns as zero or above.
            return _queryLogicWorldIdForCSharp != null ? _queryLogicWorldIdForCSharp() : -1;
        }

        public int GetLuaMemUsed()
        {
            // Returns 0 when unbound, so an unbound binding and a Lua result of 0 look the same to
            // the caller.
            return _getLuaMemUsed != null ? _getLuaMemUsed() : 0;
        }

        /// <summary>
        /// Goes through the LuaEvent singleton, not a delegate field, so it depends on that
        /// singleton having been initialized in Initialize.
        /// </summary>
        public bool SendEvent(int id, EventArg arg)
        {
            return SimpleSingleton<LuaEvent>.GetInstance().SendEvent(id, arg);
        }


        /// <summary>
        /// Forwards to the LuaMvc singleton, which UnInitialize destroys.
        /// </summary>
        public void ActivePrefabClassCookie(bool active, UIPrefabClass pc)
        {
            SimpleSingleton<LuaMvc>.GetInstance().ActivePrefabClassCookie(active, pc);
        }

        /// <summary>
        /// Unguarded, as are the two listener methods below: each throws when its
        /// ConditionInteraction binding is null.
        /// </summary>
        public bool CheckRedPointShowByParam(string nodeName, string paramClass, object paramValue)
        {
            return _onCheckRedPointShowByParam(nodeName, paramClass, paramValue);
        }

        public void RegisterConditionListener(string nodeName) { _onRegisterCSGlobalListener(nodeName); }

        public void UnRegisterConditionListener(string nodeName) { _onUnRegisterCSGlobalListener(nodeName); }

        /// <summary>
        /// Unguarded. Returns the Lua result for the guide event unchanged.
        /// </summary>
        public bool HandleNewbieGuideEventDelegate(int eventType, GameObject go, GameObject dropGo, int actionType,
            bool isBlank)
        {
            return _onNewbieGuideDelegate(eventType, go, dropGo, actionType, isBlank);
        }

        /// <summary>
        /// This method and the next two call their Lua binding without a null check.
        /// </summary>
        public bool HasTriggerNewbieGuide()
        {
            return _isNewbieGuideHasTrigger();
        }

        public bool HasHallNewbieGuideTrigger()
        {
            return _hasHallNewbieGuideTrigger();
        }

        public bool IsNewbieGuideMainLineComplete(int id)
        {
            return _isNewbieGuideMainLineComplete(id);
        }

        /// <summary>
        /// First converts tblParam to a LuaTable when it is not null, then hands tblParam to
        /// LuaService.DestroyLuaTableParam, and only then calls Lua. If tblParam is null, Lua
        /// receives null as its table. The caller should not use tblParam after this call.
        /// </summary>
        public LuaTable NewbieGuideEditorCall(string callName,
            ref LuaTableParam tblParam)
        {
            LuaTable tblArg = null;
            if (tblParam != null)
            {
                tblArg = LuaService.ToLuaTable(tblParam);
            }
            LuaService.DestroyLuaTableParam(tblParam);
            return _onNewbieGuideEditorCall(callName, tblArg);
        }

        /// <summary>
        /// Calls the UnionMinerMediator.Test binding with no null check.
        /// </summary>
        public void UnionMinorTest()
        {
            _onUnionMiner();
        }

        public void PrintPopupShowCaseInfo()
        {
            if (_onPrintPopupShowCaseInfo != null)
            {
                _onPrintPopupShowCaseInfo();
            }
        }

        /// <summary>
        /// Returns null when unbound.
        /// </summary>
        public LuaTable QuerySceneAttr(string attr)
        {
            return _querySceneAttribute != null ? _querySceneAttribute(attr) : null;
        }

        /// <summary>
        /// Returns null when unbound; otherwise returns the array of Lua tables for the given
        /// trigger id.
        /// </summary>
        public LuaTable[] QuerySceneActionInfo(int triggerID)
        {
            return _querySceneAction != null ? _querySceneAction(triggerID) : null;
        }

        /// <summary>
        /// This method and WriteNpcInfo do nothing when their bindings are null.
        /// </summary>
        public void WriteSceneActionInfo(LuaTable data)
        {
            if (_writeSceneAction != null)
            {
                _writeSceneAction(data);
            }
        }

        public void WriteNpcInfo(LuaTable data)
        {
            if (_writeNpcInfo != null)
            {
                _writeNpcInfo(data);
            }
        }

        /// <summary>
        /// Forwards the whole message list in one Lua call, and only when
        /// SceneService.TransLuaMessage is bound.
        /// </summary>
        public void TransBehaviorMessageToLua(CMList<Message> _messages)
        {
            if (_transLuaMessage != null)
            {
                _transLuaMessage(_messages);
            }
        }

        /// <summary>
        /// Returns null when unbound.
        /// </summary>
        public LuaTable[] QuerySceneInfoFun()
        {
            return _querySceneInfo != null ? _querySceneInfo() : null;
        }
        /// <summary>
        /// Calls the global Lua function CheckCreateLocalTrigger when it is bound.
        /// </summary>
        public void CheckCreateLocalTriggerPrefab()
        {
            if (_checkCreateLocalTrigger != null)
            {
                _checkCreateLocalTrigger();
            }
        }

        /// <summary>
        /// This and QueryBluePrintInfo use the QueryBluePrint delegate type but different bindings;
        /// each returns null when unbound.
        /// </summary>
        public LuaTable[] QueryNpcInfo()
        {
            return _queryNpcInfo != null ? _queryNpcInfo() : null;
        }

        public LuaTable[] QueryBluePrintInfo()
        {
            return _queryBluePrint != null ? _queryBluePrint() : null;
        }

        /// <summary>
        /// When bound, converts arg to a LuaTable. If the conversion gives a table, the Lua result
        /// is returned and arg stays with the caller. If it gives null, the method logs an error,
        /// returns arg to the pool, sets the caller's reference to null and returns null. When
        /// unbound, arg is left untouched and null is returned.
        /// </summary>
        public LuaTable QuerySceneAttr(string attr, ref LuaTableParam arg)
        {
            if (_querySceneAttributeParam != null)
            {
                LuaTable tbdata = LuaService.ToLuaTable(arg);
                if (tbdata != null)
                {
                    return _querySceneAttributeParam(attr, tbdata);
                }
                else
                {
                    // This is the only branch that sets the caller's arg to null. It does so after
                    // destroying arg, so the caller is not left holding a pooled object that was
                    // already returned.
                    Log.LogE("QuerySceneAttr argTable nil");
                    LuaService.DestroyLuaTableParam(arg);
                    arg = null;
                }

            }
            return null;
        }

        public int GetSelfUnionLevel()
        {
            // Returns 0 when unbound, which is the same value Lua could return for a real level of
            // 0.
            return _querySelfUnionLevel != null ? _querySelfUnionLevel() : 0;
        }

        public bool GetIsAsynParticleSystem()
        {
            // Returns false when unbound.
            return _isAsynParticleSystem != null ? _isAsynParticleSystem() : false;
        }
    }
}

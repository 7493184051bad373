/*
 * Maps a requested delegate type to a new delegate bound to one of this bridge's
 * __Gen_Delegate_Imp methods, and provides the stack-session helpers that let C# call the Lua
 * function this bridge references. GetDelegateByType returns null for any type it does not list. A
 * call runs in a fixed order: InvokeSessionStart takes the Lua environment lock and pushes the
 * error handler and the function, InParam or InParams push arguments, and Invoke runs a protected
 * call. After that, OutParam reads results, and InvokeSessionEnd or InvokeSessionEndWithResult
 * trims the stack and releases the lock. The shared state is _oldTop, the stack height recorded at
 * session start; earlier values are kept on _stack so sessions can nest.
 */
using System;
using Assets.Plugins.Common;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Walks a chain of exact type comparisons and, at the first match, wraps a method of this
        /// instance in a new delegate of exactly the requested type, so invoking the result calls
        /// that method on this bridge. Comparison uses ==, not assignability, so a type derived
        /// from or convertible to a listed one does not match, and a closed generic such as
        /// Action&lt;float&gt; matches only itself. Each call allocates a new delegate object.
        /// </summary>
        public override Delegate GetDelegateByType(Type type)
        {
            // The same __Gen_Delegate_Imp0 backs this delegate, the interval delegate and
            // Action<float> below; the compiler accepts each conversion only because each of these
            // delegate signatures is compatible with that one method.
            if (type == typeof(Assets.Scripts.Framework.Lua.Interaction.LuaSchedule.OnUpdateDelegate)) {
                return new Assets.Scripts.Framework.Lua.Interaction.LuaSchedule.OnUpdateDelegate(__Gen_Delegate_Imp0);
            }
            if (type == typeof(SpacingInterval.VoidDelegate)) {
                return new SpacingInterval.VoidDelegate(__Gen_Delegate_Imp0);
            }
            // Separate branches are needed even for matching signatures because C# delegate types
            // are nominal: an Action<float> cannot be cast to or from a custom delegate with the
            // same parameters, so each requested type gets its own constructor call.
            if (type == typeof(System.Action<float>)) {
                return new System.Action<float>(__Gen_Delegate_Imp0);
            }
            // OnBehaviourCreate is the only listed type bound to __Gen_Delegate_Imp1;
            // OnBehaviourInvoke and the model-load callback below share __Gen_Delegate_Imp2.
            if (type == typeof(Assets.Scripts.Framework.Lua.Interaction.LuaBehaviourBridge.OnBehaviourCreate)) {
                return new Assets.Scripts.Framework.Lua.Interaction.LuaBehaviourBridge.OnBehaviourCreate(__Gen_Delegate_Imp1);
            }
            if (type == typeof(Assets.Scripts.Framework.Lua.Interaction.LuaBehaviourBridge.OnBehaviourInvoke)) {
                return new Assets.Scripts.Framework.Lua.Interaction.LuaBehaviourBridge.OnBehaviourInvoke(__Gen_Delegate_Imp2);
            }
            if (type == typeof(Assets.Scripts.Framework.ModelService.OnLoadModelCompletedDelegate)) {
                return new Assets.Scripts.Framework.ModelService.OnLoadModelCompletedDelegate(__Gen_Delegate_Imp2);
            }
            // Four types, from this network-message check through Predicate<int>, share
            // __Gen_Delegate_Imp3.
            if (type == typeof(LuaFramework.IsNetworkMessageDelegate)) {
                return new LuaFramework.IsNetworkMessageDelegate(__Gen_Delegate_Imp3);
            }
            if (type == typeof(LuaFramework.IsNewbieGuideMainLineCompleteDelegate)) {
                return new LuaFramework.IsNewbieGuideMainLineCompleteDelegate(__Gen_Delegate_Imp3);
            }
            if (type == typeof(Assets.Scripts.Framework.Lua.Interaction.LuaEvent.IsEventHandleDelegate)) {
                return new Assets.Scripts.Framework.Lua.Interaction.LuaEvent.IsEventHandleDelegate(__Gen_Delegate_Imp3);
            }
            if (type == typeof(System.Predicate<int>)) {
                return new System.Predicate<int>(__Gen_Delegate_Imp3);
            }
            if (type == typeof(LuaFramework.OnNetworkMessageDelegate)) {
                return new LuaFramework.OnNetworkMessageDelegate(__Gen_Delegate_Imp4);
            }
            // The asset-collection and asset-load callbacks each have a method of their own,
            // __Gen_Delegate_Imp5 and __Gen_Delegate_Imp6.
            if (type == typeof(LuaFramework.OnAssetCollection)) {
                return new LuaFramework.OnAssetCollection(__Gen_Delegate_Imp5);
            }
            if (type == typeof(LuaFramework.OnLoadAssetCompletedDelegate)) {
                return new LuaFramework.OnLoadAssetCompletedDelegate(__Gen_Delegate_Imp6);
            }
            // Five delegate types, from here through QuerySelfUnionLevel, are served by
            // __Gen_Delegate_Imp7.
            if (type == typeof(LuaFramework.OnCustomLoadAssetCountDelegate)) {
                return new LuaFramework.OnCustomLoadAssetCountDelegate(__Gen_Delegate_Imp7);
            }
            if (type == typeof(LuaFramework.OnCustomLoadAssetDelegate)) {
                return new LuaFramework.OnCustomLoadAssetDelegate(__Gen_Delegate_Imp7);
            }
            if (type == typeof(LuaFramework.GetLuaMemoryUsedDelegate)) {
                return new LuaFramework.GetLuaMemoryUsedDelegate(__Gen_Delegate_Imp7);
            }
            if (type == typeof(LuaFramework.QueryLogicWorldIdForCSharp)) {
                return new LuaFramework.QueryLogicWorldIdForCSharp(__Gen_Delegate_Imp7);
            }
            if (type == typeof(LuaFramework.QuerySelfUnionLevel)) {
                return new LuaFramework.QuerySelfUnionLevel(__Gen_Delegate_Imp7);
            }
            // Five types, ending with Action<bool>, share __Gen_Delegate_Imp8.
            if (type == typeof(LuaFramework.CollectGarbageDelegate)) {
                return new LuaFramework.CollectGarbageDelegate(__Gen_Delegate_Imp8);
            }
            if (type == typeof(LuaFramework.HandlePowerIsCharging)) {
                return new LuaFramework.HandlePowerIsCharging(__Gen_Delegate_Imp8);
            }
            if (type == typeof(UIWidgetVisibleListener.VisibleChgEvent)) {
                return new UIWidgetVisibleListener.VisibleChgEvent(__Gen_Delegate_Imp8);
            }
            if (type == typeof(UITableSpring.VisibleEvent)) {
                return new UITableSpring.VisibleEvent(__Gen_Delegate_Imp8);
            }
            if (type == typeof(System.Action<bool>)) {
                return new System.Action<bool>(__Gen_Delegate_Imp8);
            }
            if (type == typeof(LuaFramework.OnCheckRedPointShowByParam)) {
                return new LuaFramework.OnCheckRedPointShowByParam(__Gen_Delegate_Imp9);
            }
            // Register, unregister and Action<string> share __Gen_Delegate_Imp10.
            if (type == typeof(LuaFramework.OnRegisterCSGlobalListener)) {
                return new LuaFramework.OnRegisterCSGlobalListener(__Gen_Delegate_Imp10);
            }
            if (type == typeof(LuaFramework.OnUnRegisterCSGlobalListener)) {
                return new LuaFramework.OnUnRegisterCSGlobalListener(__Gen_Delegate_Imp10);
            }
            if (type == typeof(System.Action<string>)) {
                return new System.Action<string>(__Gen_Delegate_Imp10);
            }
            if (type == typeof(LuaFramework.OnNewbieGuideEventDelegate)) {
                return new LuaFramework.OnNewbieGuideEventDelegate(__Gen_Delegate_Imp11);
            }
            // These two checks and Func<bool> share __Gen_Delegate_Imp12.
            if (type == typeof(LuaFramework.IsNewbieGuideHasTrigger)) {
                return new LuaFramework.IsNewbieGuideHasTrigger(__Gen_Delegate_Imp12);
            }
            if (type == typeof(LuaFramework.IsAsynParticleSystem)) {
                return new LuaFramework.IsAsynParticleSystem(__Gen_Delegate_Imp12);
            }
            if (type == typeof(System.Func<bool>)) {
                return new System.Func<bool>(__Gen_Delegate_Imp12);
            }
            if (type == typeof(LuaFramework.OnNewbieGuideEditorCall)) {
                return new LuaFramework.OnNewbieGuideEditorCall(__Gen_Delegate_Imp13);
            }
            if (type == typeof(LuaFramework.QuerySceneAttributeParam)) {
                return new LuaFramework.QuerySceneAttributeParam(__Gen_Delegate_Imp13);
            }
            // From here through EventDelegate.Callback, thirteen types share __Gen_Delegate_Imp14,
            // the largest group in this method. Changing the parameters of any delegate in a
            // shared group requires the bound method to stay compatible with every other type in
            // that group, or the conversion no longer compiles.
            if (type == typeof(LuaFramework.OnPrintPopupShowCaseInfo)) {
                return new LuaFramework.OnPrintPopupShowCaseInfo(__Gen_Delegate_Imp14);
            }
            if (type == typeof(LuaFramework.OnUnionMinerDelegate)) {
                return new LuaFramework.OnUnionMinerDelegate(__Gen_Delegate_Imp14);
            }
            if (type == typeof(LuaFramework.CheckCreateLocalTrigger)) {
                return new LuaFramework.CheckCreateLocalTrigger(__Gen_Delegate_Imp14);
            }
            if (type == typeof(LuaFramework.OnGamePaused)) {
                return new LuaFramework.OnGamePaused(__Gen_Delegate_Imp14);
            }
            if (type == typeof(LuaFramework.OnGameResume)) {
                return new LuaFramework.OnGameResume(__Gen_Delegate_Imp14);
            }
            if (type == typeof(LuaFramework.OnHandlePowerIsLow)) {
                return new LuaFramework.OnHandlePowerIsLow(__Gen_Delegate_Imp14);
            }
            if (type == typeof(LuaFramework.OnHandlePowerIsOK)) {
                return new LuaFramework.OnHandlePowerIsOK(__Gen_Delegate_Imp14);
            }
            if (type == typeof(UIScrollView.OnDragNotification)) {
                return new UIScrollView.OnDragNotification(__Gen_Delegate_Imp14);
            }
            if (type == typeof(UIWrapContent.OnInitializeItem)) {
                return new UIWrapContent.OnInitializeItem(__Gen_Delegate_Imp14);
            }
            if (type == typeof(Assets.Plugins.PlatformService.VersionUpdateSubService.OnSuccessDelegate)) {
                return new Assets.Plugins.PlatformService.VersionUpdateSubService.OnSuccessDelegate(__Gen_Delegate_Imp14);
            }
            if (type == typeof(Assets.Plugins.PlatformService.PaySubService.QuarenoPaySubService.QuarenoPaySubServiceCallBack)) {
                return new Assets.Plugins.PlatformService.PaySubService.QuarenoPaySubService.QuarenoPaySubServiceCallBack(__Gen_Delegate_Imp14);
            }
            // The first matching branch wins, and moving a branch only changes how many
            // comparisons run before it is reached; it does not change which method a listed type
            // gets.
            if (type == typeof(System.Action)) {
                return new System.Action(__Gen_Delegate_Imp14);
            }
            if (type == typeof(EventDelegate.Callback)) {
                return new EventDelegate.Callback(__Gen_Delegate_Imp14);
            }
            if (type == typeof(LuaFramework.OnTransformSectionIDToLockText)) {
                return new LuaFramework.OnTransformSectionIDToLockText(__Gen_Delegate_Imp15);
            }
            if (type == typeof(LuaFramework.QuerySceneAttribute)) {
                return new LuaFramework.QuerySceneAttribute(__Gen_Delegate_Imp16);
            }
            if (type == typeof(LuaFramework.QuerySceneAction)) {
                return new LuaFramework.QuerySceneAction(__Gen_Delegate_Imp17);
            }
            // The scene-write delegate and the event delegate after it share __Gen_Delegate_Imp18.
            if (type == typeof(LuaFramework.WriteSceneAction)) {
                return new LuaFramework.WriteSceneAction(__Gen_Delegate_Imp18);
            }
            if (type == typeof(Assets.Scripts.Logic.Pandora.PandoraService.OnPandoraEventDelegate)) {
                return new Assets.Scripts.Logic.Pandora.PandoraService.OnPandoraEventDelegate(__Gen_Delegate_Imp18);
            }
            if (type == typeof(LuaFramework.TransLuaMessage)) {
                return new LuaFramework.TransLuaMessage(__Gen_Delegate_Imp19);
            }
            if (type == typeof(LuaFramework.QueryBluePrint)) {
                return new LuaFramework.QueryBluePrint(__Gen_Delegate_Imp20);
            }
            // Five types, including Action<int> and the tween completion callback, share
            // __Gen_Delegate_Imp21.
            if (type == typeof(Assets.Scripts.Framework.Lua.Interaction.LuaEvent.OnUIEventDelegate)) {
                return new Assets.Scripts.Framework.Lua.Interaction.LuaEvent.OnUIEventDelegate(__Gen_Delegate_Imp21);
            }
            if (type == typeof(Assets.Scripts.Framework.UI.NGUIExtend.UITabGroup.OnTabClickDeleg)) {
                return new Assets.Scripts.Framework.UI.NGUIExtend.UITabGroup.OnTabClickDeleg(__Gen_Delegate_Imp21);
            }
            if (type == typeof(CMTweener.OnCompleted)) {
                return new CMTweener.OnCompleted(__Gen_Delegate_Imp21);
            }
            if (type == typeof(System.Action<int>)) {
                return new System.Action<int>(__Gen_Delegate_Imp21);
            }
            if (type == typeof(Assets.Scripts.Logic.Battle.BattleUtility.ProfileDelegate)) {
                return new Assets.Scripts.Logic.Battle.BattleUtility.ProfileDelegate(__Gen_Delegate_Imp21);
            }
            if (type == typeof(Assets.Scripts.Framework.Lua.Interaction.LuaEvent.OnEventDelegate)) {
                return new Assets.Scripts.Framework.Lua.Interaction.LuaEvent.OnEventDelegate(__Gen_Delegate_Imp22);
            }
            if (type == typeof(Assets.Scripts.Framework.Lua.Interaction.LuaMvc.ActivePrefabClassCookieDelegate)) {
                return new Assets.Scripts.Framework.Lua.Interaction.LuaMvc.ActivePrefabClassCookieDelegate(__Gen_Delegate_Imp23);
            }
            if (type == typeof(Assets.Scripts.Framework.AudioService.AudioService.OnCallbackDelegate)) {
                return new Assets.Scripts.Framework.AudioService.AudioService.OnCallbackDelegate(__Gen_Delegate_Imp24);
            }
            if (type == typeof(UIScrollView.OnDragToBound)) {
                return new UIScrollView.OnDragToBound(__Gen_Delegate_Imp25);
            }
            if (type == typeof(Assets.Scripts.Framework.UI.MsgBox.UIMsgBoxDelegate)) {
                return new Assets.Scripts.Framework.UI.MsgBox.UIMsgBoxDelegate(__Gen_Delegate_Imp26);
            }
            // Drag start, drag end and the centering callback share __Gen_Delegate_Imp27.
            if (type == typeof(UIDragDropContainer.OnDragStartNotification)) {
                return new UIDragDropContainer.OnDragStartNotification(__Gen_Delegate_Imp27);
            }
            if (type == typeof(UIDragDropContainer.OnDragEndNotification)) {
                return new UIDragDropContainer.OnDragEndNotification(__Gen_Delegate_Imp27);
            }
            if (type == typeof(UICenterOnChild.OnCenterCallback)) {
                return new UICenterOnChild.OnCenterCallback(__Gen_Delegate_Imp27);
            }
            // Drag begin and drag move share __Gen_Delegate_Imp28, while drag end, stationary
            // begin and MoveDelegate below share __Gen_Delegate_Imp29.
            if (type == typeof(FingerInputManager.FingerDragBeginEventHandler)) {
                return new FingerInputManager.FingerDragBeginEventHandler(__Gen_Delegate_Imp28);
            }
            if (type == typeof(FingerInputManager.FingerDragMoveEventHandler)) {
                return new FingerInputManager.FingerDragMoveEventHandler(__Gen_Delegate_Imp28);
            }
            if (type == typeof(FingerInputManager.FingerDragEndEventHandler)) {
                return new FingerInputManager.FingerDragEndEventHandler(__Gen_Delegate_Imp29);
            }
            if (type == typeof(FingerInputManager.FingerStationaryBeginEventHandler)) {
                return new FingerInputManager.FingerStationaryBeginEventHandler(__Gen_Delegate_Imp29);
            }
            if (type == typeof(Assets.Scripts.Logic.Battle.BattleUtility.MoveDelegate)) {
                return new Assets.Scripts.Logic.Battle.BattleUtility.MoveDelegate(__Gen_Delegate_Imp29);
            }
            if (type == typeof(Assets.Scripts.Framework.Lua.LuaFingerInput.FingerEventHandler)) {
                return new Assets.Scripts.Framework.Lua.LuaFingerInput.FingerEventHandler(__Gen_Delegate_Imp30);
            }
            if (type == typeof(Assets.Scripts.Framework.UI.UITextInput.UITextInputDelegate)) {
                return new Assets.Scripts.Framework.UI.UITextInput.UITextInputDelegate(__Gen_Delegate_Imp31);
            }
            if (type == typeof(Assets.Scripts.Framework.AssetService.Loader.ShowLoadingSceneDelegate)) {
                return new Assets.Scripts.Framework.AssetService.Loader.ShowLoadingSceneDelegate(__Gen_Delegate_Imp32);
            }
            if (type == typeof(Assets.Scripts.Framework.UI.MixItemSV.DelegateCreateItem)) {
                return new Assets.Scripts.Framework.UI.MixItemSV.DelegateCreateItem(__Gen_Delegate_Imp33);
            }
            if (type == typeof(Assets.Scripts.Framework.UI.MixItemSV.DelegateRefreshItem)) {
                return new Assets.Scripts.Framework.UI.MixItemSV.DelegateRefreshItem(__Gen_Delegate_Imp34);
            }
            if (type == typeof(Assets.Scripts.Framework.UI.MixItemSV.DelegateDestroyItem)) {
                return new Assets.Scripts.Framework.UI.MixItemSV.DelegateDestroyItem(__Gen_Delegate_Imp35);
            }
            if (type == typeof(UIFadeInSprite.RateGetterCallback)) {
                return new UIFadeInSprite.RateGetterCallback(__Gen_Delegate_Imp36);
            }
            // Connected and disconnected events share __Gen_Delegate_Imp37; the reconnect event
            // binds __Gen_Delegate_Imp38.
            if (type == typeof(Assets.Scripts.Framework.NetConnectedEvent)) {
                return new Assets.Scripts.Framework.NetConnectedEvent(__Gen_Delegate_Imp37);
            }
            if (type == typeof(Assets.Scripts.Framework.NetDisconnectEvent)) {
                return new Assets.Scripts.Framework.NetDisconnectEvent(__Gen_Delegate_Imp37);
            }
            if (type == typeof(Assets.Scripts.Framework.NetTryReconnectEvent)) {
                return new Assets.Scripts.Framework.NetTryReconnectEvent(__Gen_Delegate_Imp38);
            }
            // The version-update callbacks bind Imp39, Imp40 and Imp41 singly, then the install
            // and action-message pair share __Gen_Delegate_Imp42; the success callback above is in
            // the __Gen_Delegate_Imp14 group.
            if (type == typeof(Assets.Plugins.PlatformService.VersionUpdateSubService.OnGetNewVersionInfoDelegate)) {
                return new Assets.Plugins.PlatformService.VersionUpdateSubService.OnGetNewVersionInfoDelegate(__Gen_Delegate_Imp39);
            }
            if (type == typeof(Assets.Plugins.PlatformService.VersionUpdateSubService.OnProgressDelegate)) {
                return new Assets.Plugins.PlatformService.VersionUpdateSubService.OnProgressDelegate(__Gen_Delegate_Imp40);
            }
            if (type == typeof(Assets.Plugins.PlatformService.VersionUpdateSubService.OnErrorDelegate)) {
                return new Assets.Plugins.PlatformService.VersionUpdateSubService.OnErrorDelegate(__Gen_Delegate_Imp41);
            }
            if (type == typeof(Assets.Plugins.PlatformService.VersionUpdateSubService.OnNoticeInstallApkDelegate)) {
                return new Assets.Plugins.PlatformService.VersionUpdateSubService.OnNoticeInstallApkDelegate(__Gen_Delegate_Imp42);
            }
            if (type == typeof(Assets.Plugins.PlatformService.VersionUpdateSubService.OnActionMsgDelegate)) {
                return new Assets.Plugins.PlatformService.VersionUpdateSubService.OnActionMsgDelegate(__Gen_Delegate_Imp42);
            }
            if (type == typeof(Assets.Plugins.PlatformService.NoticeSubService.HandleNoticeQueryResult)) {
                return new Assets.Plugins.PlatformService.NoticeSubService.HandleNoticeQueryResult(__Gen_Delegate_Imp43);
            }
            if (type == typeof(Assets.Plugins.PlatformService.LoginSubService.BrivaNixITopLoginSubService.LuaLoginRetEventHandler)) {
                return new Assets.Plugins.PlatformService.LoginSubService.BrivaNixITopLoginSubService.LuaLoginRetEventHandler(__Gen_Delegate_Imp44);
            }
            if (type == typeof(Assets.Plugins.PlatformService.LoginSubService.BrivaNixITopLoginSubService.LuaLoginBaseRetEventHandler)) {
                return new Assets.Plugins.PlatformService.LoginSubService.BrivaNixITopLoginSubService.LuaLoginBaseRetEventHandler(__Gen_Delegate_Imp45);
            }
            if (type == typeof(SuperSDK_CallBack.QuarenoSDKCallback)) {
                return new SuperSDK_CallBack.QuarenoSDKCallback(__Gen_Delegate_Imp46);
            }
            if (type == typeof(SuperSDK_CallBack.QuarenoSDKCallbackRaw)) {
                return new SuperSDK_CallBack.QuarenoSDKCallbackRaw(__Gen_Delegate_Imp47);
            }
            if (type == typeof(Assets.Plugins.PlatformService.VendorHelperSubService.QuarenoSDKHelperSubService.FetchFaceBookFriendsCallBack)) {
                return new Assets.Plugins.PlatformService.VendorHelperSubService.QuarenoSDKHelperSubService.FetchFaceBookFriendsCallBack(__Gen_Delegate_Imp48);
            }
            // This callback shares __Gen_Delegate_Imp48 with the friend-list callback just above
            // it.
            if (type == typeof(Assets.Plugins.PlatformService.SnsSubService.PlatformInovokeResultCallBack)) {
                return new Assets.Plugins.PlatformService.SnsSubService.PlatformInovokeResultCallBack(__Gen_Delegate_Imp48);
            }
            if (type == typeof(Assets.Plugins.PlatformService.PaySubService.QuarenoPaySubService.QuarenoPaySubServicePayFinishedCallBack)) {
                return new Assets.Plugins.PlatformService.PaySubService.QuarenoPaySubService.QuarenoPaySubServicePayFinishedCallBack(__Gen_Delegate_Imp49);
            }
            if (type == typeof(Assets.Plugins.PlatformService.PaySubService.QuarenoPaySubService.QuarenoPaySubServiceDictCallBack)) {
                return new Assets.Plugins.PlatformService.PaySubService.QuarenoPaySubService.QuarenoPaySubServiceDictCallBack(__Gen_Delegate_Imp50);
            }
            // Action<float, float> is a different closed type from Action<float>, so it needs its
            // own branch and binds __Gen_Delegate_Imp51.
            if (type == typeof(System.Action<float, float>)) {
                return new System.Action<float, float>(__Gen_Delegate_Imp51);
            }
            // Whitespace inside the type arguments does not matter; typeof(Action<byte,ulong>) and
            // the constructed Action<byte, ulong> are the same Type.
            if (type == typeof(System.Action<byte,ulong>)) {
                return new System.Action<byte, ulong>(__Gen_Delegate_Imp52);
            }
            if (type == typeof(System.Action<Assets.Scripts.Framework.AssetService.ModelAsset>)) {
                return new System.Action<Assets.Scripts.Framework.AssetService.ModelAsset>(__Gen_Delegate_Imp53);
            }
            if (type == typeof(System.Action<CMTweener>)) {
                return new System.Action<CMTweener>(__Gen_Delegate_Imp54);
            }
            // Each Predicate closed over a different type is its own Type, so these four need
            // separate branches and methods, unlike Predicate<int>, which shares
            // __Gen_Delegate_Imp3.
            if (type == typeof(System.Predicate<bool>)) {
                return new System.Predicate<bool>(__Gen_Delegate_Imp55);
            }
            if (type == typeof(System.Predicate<float>)) {
                return new System.Predicate<float>(__Gen_Delegate_Imp56);
            }
            if (type == typeof(System.Predicate<UnityEngine.RaycastHit>)) {
                return new System.Predicate<UnityEngine.RaycastHit>(__Gen_Delegate_Imp57);
            }
            if (type == typeof(System.Predicate<UIHyperLinkText>)) {
                return new System.Predicate<UIHyperLinkText>(__Gen_Delegate_Imp58);
            }
            // The returned LuaTable is the XLua table type, so the bound method hands a Lua table
            // back to the C# caller.
            if (type == typeof(System.Func<byte,ulong,LuaTable>)) {
                return new System.Func<byte, ulong, LuaTable>(__Gen_Delegate_Imp59);
            }
            // Parameterless Func types differ only by return type, yet each needs a method
            // returning that type: Func<bool> uses __Gen_Delegate_Imp12 above, and these use Imp60
            // to Imp62.
            if (type == typeof(System.Func<float>)) {
                return new System.Func<float>(__Gen_Delegate_Imp60);
            }
            if (type == typeof(System.Func<UnityEngine.Vector2>)) {
                return new System.Func<UnityEngine.Vector2>(__Gen_Delegate_Imp61);
            }
            if (type == typeof(System.Func<string[]>)) {
                return new System.Func<string[]>(__Gen_Delegate_Imp62);
            }
            if (type == typeof(System.Func<UnityEngine.Quaternion,UnityEngine.Quaternion>)) {
                return new System.Func<UnityEngine.Quaternion, UnityEngine.Quaternion>(__Gen_Delegate_Imp63);
            }
            if (type == typeof(Assets.Scripts.Logic.EntityBehaviorHost.BehaviorHost.HostToLuaMsgSender)) {
                return new Assets.Scripts.Logic.EntityBehaviorHost.BehaviorHost.HostToLuaMsgSender(__Gen_Delegate_Imp64);
            }
            if (type == typeof(Assets.Scripts.Logic.EntityBehaviorHost.BehaviorHost.HostToLuaMsgUsrDataSender)) {
                return new Assets.Scripts.Logic.EntityBehaviorHost.BehaviorHost.HostToLuaMsgUsrDataSender(__Gen_Delegate_Imp65);
            }
            if (type == typeof(UIBattleFloatTextScript.CompleteDelegate)) {
                return new UIBattleFloatTextScript.CompleteDelegate(__Gen_Delegate_Imp66);
            }
            // Stationary and stationary-end events share __Gen_Delegate_Imp67.
            if (type == typeof(FingerInputManager.FingerStationaryEventHandler)) {
                return new FingerInputManager.FingerStationaryEventHandler(__Gen_Delegate_Imp67);
            }
            if (type == typeof(FingerInputManager.FingerStationaryEndEventHandler)) {
                return new FingerInputManager.FingerStationaryEndEventHandler(__Gen_Delegate_Imp67);
            }
            if (type == typeof(CMCycleScrollView.OnInitializeItem)) {
                return new CMCycleScrollView.OnInitializeItem(__Gen_Delegate_Imp68);
            }
            if (type == typeof(CMCycleScrollView.OnDepthWeightChange)) {
                return new CMCycleScrollView.OnDepthWeightChange(__Gen_Delegate_Imp69);
            }
            // The eleven LuaBaseEventMgr delegate types each bind a different method, from
            // __Gen_Delegate_Imp70 through __Gen_Delegate_Imp80.
            if (type == typeof(LuaBaseEventMgr.FuncActionVoid)) {
                return new LuaBaseEventMgr.FuncActionVoid(__Gen_Delegate_Imp70);
            }
            if (type == typeof(LuaBaseEventMgr.FuncVoidBool)) {
                return new LuaBaseEventMgr.FuncVoidBool(__Gen_Delegate_Imp71);
            }
            if (type == typeof(LuaBaseEventMgr.FuncStrEventTable)) {
                return new LuaBaseEventMgr.FuncStrEventTable(__Gen_Delegate_Imp72);
            }
            if (type == typeof(LuaBaseEventMgr.FuncVoidTable)) {
                return new LuaBaseEventMgr.FuncVoidTable(__Gen_Delegate_Imp73);
            }
            if (type == typeof(LuaBaseEventMgr.FuncStrBool)) {
                return new LuaBaseEventMgr.FuncStrBool(__Gen_Delegate_Imp74);
            }
            if (type == typeof(LuaBaseEventMgr.FuncVoidStrObj)) {
                return new LuaBaseEventMgr.FuncVoidStrObj(__Gen_Delegate_Imp75);
            }
            if (type == typeof(LuaBaseEventMgr.FuncVoidList)) {
                return new LuaBaseEventMgr.FuncVoidList(__Gen_Delegate_Imp76);
            }
            if (type == typeof(LuaBaseEventMgr.FuncVoidDic)) {
                return new LuaBaseEventMgr.FuncVoidDic(__Gen_Delegate_Imp77);
            }
            if (type == typeof(LuaBaseEventMgr.FuncActionTrackVoid)) {
                return new LuaBaseEventMgr.FuncActionTrackVoid(__Gen_Delegate_Imp78);
            }
            if (type == typeof(LuaBaseEventMgr.FuncTickProcessBlend)) {
                return new LuaBaseEventMgr.FuncTickProcessBlend(__Gen_Delegate_Imp79);
            }
            if (type == typeof(LuaBaseEventMgr.FuncActionTrackFloatVoid)) {
                return new LuaBaseEventMgr.FuncActionTrackFloatVoid(__Gen_Delegate_Imp80);
            }
            if (type == typeof(Assets.Scripts.Logic.Battle.BattleUtility.TransformDelegate)) {
                return new Assets.Scripts.Logic.Battle.BattleUtility.TransformDelegate(__Gen_Delegate_Imp81);
            }
            if (type == typeof(Assets.Scripts.Logic.Battle.BattleUtility.GetTableString)) {
                return new Assets.Scripts.Logic.Battle.BattleUtility.GetTableString(__Gen_Delegate_Imp82);
            }
            if (type == typeof(Assets.Scripts.Logic.Battle.BattleUtility.GetActorRootsDelegate)) {
                return new Assets.Scripts.Logic.Battle.BattleUtility.GetActorRootsDelegate(__Gen_Delegate_Imp83);
            }
            if (type == typeof(Assets.Scripts.Logic.Battle.BattleUtility.AiBubble)) {
                return new Assets.Scripts.Logic.Battle.BattleUtility.AiBubble(__Gen_Delegate_Imp84);
            }
            if (type == typeof(Assets.Scripts.Logic.Battle.BattleUtility.SnackTrack_ReadTrackFile)) {
                return new Assets.Scripts.Logic.Battle.BattleUtility.SnackTrack_ReadTrackFile(__Gen_Delegate_Imp85);
            }
            if (type == typeof(Assets.Scripts.Framework.UI.NetTexture.CallbackDelegate)) {
                return new Assets.Scripts.Framework.UI.NetTexture.CallbackDelegate(__Gen_Delegate_Imp86);
            }
            if (type == typeof(BrivaNix.GVoice.IGCloudVoiceEngine.ApplyMessageKeyCompleteEventHandler)) {
                return new BrivaNix.GVoice.IGCloudVoiceEngine.ApplyMessageKeyCompleteEventHandler(__Gen_Delegate_Imp87);
            }
            // Upload, download and speech-to-text completion share __Gen_Delegate_Imp88.
            if (type == typeof(BrivaNix.GVoice.IGCloudVoiceEngine.UploadReccordFileCompleteEventHandler)) {
                return new BrivaNix.GVoice.IGCloudVoiceEngine.UploadReccordFileCompleteEventHandler(__Gen_Delegate_Imp88);
            }
            if (type == typeof(BrivaNix.GVoice.IGCloudVoiceEngine.DownloadRecordFileCompleteEventHandler)) {
                return new BrivaNix.GVoice.IGCloudVoiceEngine.DownloadRecordFileCompleteEventHandler(__Gen_Delegate_Imp88);
            }
            if (type == typeof(BrivaNix.GVoice.IGCloudVoiceEngine.SpeechToTextEventHandler)) {
                return new BrivaNix.GVoice.IGCloudVoiceEngine.SpeechToTextEventHandler(__Gen_Delegate_Imp88);
            }
            if (type == typeof(BrivaNix.GVoice.IGCloudVoiceEngine.PlayRecordFilCompleteEventHandler)) {
                return new BrivaNix.GVoice.IGCloudVoiceEngine.PlayRecordFilCompleteEventHandler(__Gen_Delegate_Imp89);
            }
            
            // Unlisted types fall through to null rather than throwing, so a caller that needs a
            // delegate has to handle null. A null argument also ends here, since null equals none
            // of the typeof values.
            return null;
        }

        /// <summary>
        /// Opens a call session by leaving the stack as base, then the error handler at _oldTop + 1
        /// and the function at _oldTop + 2; arguments are pushed above these. Example: a top of 5
        /// gives the handler at 6 and the function at 7.
        /// </summary>
        public void InvokeSessionStart()
        {
            // The lock is taken here and released only in InvokeSessionEnd, so it stays held
            // across InParam, Invoke and OutParam. Monitor is reentrant, so the same thread can
            // open a nested session while this one is open, while other threads wait.
            System.Threading.Monitor.Enter(luaEnv.luaEnvLock);

            var L = luaEnv.L;
            
            // Saving the previous _oldTop before overwriting it lets InvokeSessionEnd restore the
            // outer session's base; every push here must be matched by one pop there.
            _stack.Push(_oldTop);
            
            // Everything at or below this height belongs to whatever used the stack before the
            // session and is left untouched; InvokeSessionEnd cuts back to exactly this height.
            _oldTop = LuaDLL.Lua.lua_gettop(L);

            // The error handler goes first, at _oldTop + 1, because Invoke passes that index to
            // lua_pcall as the message handler, and it must sit below the function and arguments
            // so the call does not consume it.
            LuaDLL.Lua.load_error_func(L, luaEnv.errorFuncRef);

            // The function referenced by luaReference lands at _oldTop + 2, the slot Invoke counts
            // from and where results later start.
            LuaDLL.Lua.lua_getref(L, luaReference);         
        }

        /// <summary>
        /// Runs the protected call on the function and whatever arguments were pushed since
        /// InvokeSessionStart, asking for nRet results. On success the session stays open with
        /// results at _oldTop + 2 onward; on failure the session is closed before the exception
        /// propagates.
        /// </summary>
        public void Invoke(int nRet) 
        {
            // Argument count is stack height minus the base minus the two slots for handler and
            // function. Example: base 5, handler at 6, function at 7, arguments at 8 and 9, so 9 -
            // 5 - 2 = 2 arguments and handler index 6. lua_pcall pops the function and arguments
            // and pushes results starting at index 7.
            int error = LuaDLL.Lua.lua_pcall(luaEnv.L, LuaDLL.Lua.lua_gettop(luaEnv.L) - _oldTop - 2, nRet, _oldTop + 1);
            if (error != 0)
            {
                // InvokeSessionEnd replaces _oldTop with the outer session's saved value, so the
                // current base is copied first and passed on for the error report.
                int oldTop = _oldTop;
                // Ending the session before throwing releases the lock and trims the stack; an
                // exception thrown first would leave the monitor held by this thread.
                InvokeSessionEnd();
                luaEnv.ThrowExceptionFromError(oldTop);
            }
        }

        /// <summary>
        /// Closes the session opened by InvokeSessionStart. It must run exactly once per start, on
        /// the same thread: an extra call pops an outer base, and Monitor.Exit by a thread that
        /// does not hold the lock throws SynchronizationLockException.
        /// </summary>
        public void InvokeSessionEnd()
        {
            // Cutting back to the base discards the handler, function, results and any leftover
            // arguments. It uses the current _oldTop, so it must come before the pop that restores
            // the outer value.
            LuaDLL.Lua.lua_settop(luaEnv.L, _oldTop);
            _oldTop = _stack.Pop();
            
            // The lock is released last so every stack change in this session happens while it is
            // held.
            System.Threading.Monitor.Exit(luaEnv.luaEnvLock);
        }

        /// <summary>
        /// Reads the first result as TResult and closes the session in every case, including when
        /// the read throws.
        /// </summary>
        public TResult InvokeSessionEndWithResult<TResult>()
        {
            // After a successful Invoke the first result sits at _oldTop + 2, so a top below that
            // means no value came back. Example: nRet 0 with base 5 leaves only the handler, top
            // 6, which is below 7.
            if (LuaDLL.Lua.lua_gettop(luaEnv.L) < _oldTop + 2)
            {
                // The session is closed before the throw so the lock and stack are restored on
                // this path too.
                InvokeSessionEnd();
                throw new InvalidOperationException("no result!");
            }

            try
            {
                TResult ret;
                // translator.Get converts the Lua value at that index into TResult; a conversion
                // failure throws out of this try, and the finally still closes the session.
                luaEnv.translator.Get<TResult>(luaEnv.L, _oldTop + 2, out ret);
                return ret;
            }
            finally
            {
                // Runs only after Get has returned or thrown, so the stack is trimmed once the
                // value has been read.
                InvokeSessionEnd();
            }
        }

        /// <summary>
        /// Pushes one argument above those already pushed, so calls must come in parameter order,
        /// after InvokeSessionStart and before Invoke.
        /// </summary>
        public void InParam<T>(T p)
        {
            try
            {
                luaEnv.translator.PushByType<T>(luaEnv.L, p);
            }
            catch (Exception e)
            {
                // A failed push closes the session, which releases the lock and drops any
                // arguments already pushed, then rethrows. The caller must not call
                // InvokeSessionEnd again after catching this.
                InvokeSessionEnd();
                throw e;
            }
        }

        /// <summary>
        /// Pushes every element of ps in index order, so ps[0] becomes the next argument. An empty
        /// array pushes nothing and leaves the argument count unchanged.
        /// </summary>
        public void InParams<T>(T[] ps)
        {
            try
            {
                // A null ps throws at ps.Length inside the try, so it is handled like a failed
                // push: the session is closed and the exception rethrown.
                for (int i = 0; i < ps.Length; i++)
                {
                    luaEnv.translator.PushByType<T>(luaEnv.L, ps[i]);
                }
            }
            catch (Exception e)
            {
                // Elements pushed before a failure are removed by the stack cut in
                // InvokeSessionEnd, so no partial argument list stays on the stack.
                InvokeSessionEnd();
                throw e;
            }
        }
        
        /// <summary>
        /// Reads result number pos, counting from 0 for the first result, into ret. Unlike
        /// InvokeSessionEndWithResult it leaves the session open on success, so the caller still
        /// has to call InvokeSessionEnd or InvokeSessionEndWithResult after reading out values.
        /// </summary>
        public void OutParam<TResult>(int pos, out TResult ret)
        {
            // Result pos lives at _oldTop + 2 + pos. Example: base 5 and three results at 7, 8 and
            // 9; pos 2 needs a top of at least 9 and reads index 9, while pos 3 fails this check.
            if (LuaDLL.Lua.lua_gettop(luaEnv.L) < _oldTop + 2 + pos)
            {
                // A missing result closes the session before throwing, as on the other failure
                // paths.
                InvokeSessionEnd();
                throw new InvalidOperationException("no result in " + pos);
            }
            try
            {
                luaEnv.translator.Get<TResult>(luaEnv.L, _oldTop + 2 + pos, out ret);
            }
            catch (Exception e)
            {
                // A failed conversion also closes the session, so the caller must not end it again
                // after catching.
                InvokeSessionEnd();
                throw e;
            }
        }
    }
}

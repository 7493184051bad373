/*
 * Links a list of types to their Lua wrapper registration methods through one chain. Register
 * hands Init to LuaEnv.AddIniter, Init calls wrapInit0, and wrapInit0 passes each type with its
 * wrapper's __Register to translator.DelayWrapLoader. No wrapper method is called here; each is
 * passed only as a delegate. Adding a type means adding one line to wrapInit0 that pairs the type
 * with its wrapper.
 */
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Hands each generated wrapper's __Register to the translator of every new LuaEnv, for the type it wraps; the
    /// translator runs it the first time Lua needs that type. Wrappers whose class is not yet in the build have no
    /// line here yet (see README).
    /// </summary>
    public class XLua_Gen_Initer_Register__
    {
        /// <summary>
        /// Each line pairs a typeof with a method group and nothing checks that they match, so a
        /// wrapper paired with the wrong type still compiles as long as the delegate signature
        /// fits.
        /// </summary>
        static void wrapInit0(LuaEnv luaenv, ObjectTranslator translator)
        {
            // Wrapper names are the type's full name with the dots removed plus Wrap.
            // Assets.Plugins.Resource.ResourcePackInfo gives
            // AssetsPluginsResourceResourcePackInfoWrap.
            translator.DelayWrapLoader(typeof(Assets.Plugins.Resource.ResourcePackInfo), AssetsPluginsResourceResourcePackInfoWrap.__Register);
            // A type with no namespace, such as CMCycleItem, simply gets Wrap appended.
            translator.DelayWrapLoader(typeof(CMCycleItem), CMCycleItemWrap.__Register);
            translator.DelayWrapLoader(typeof(CMTabGroup), CMTabGroupWrap.__Register);
            translator.DelayWrapLoader(typeof(CMTitleSort), CMTitleSortWrap.__Register);
            translator.DelayWrapLoader(typeof(CMTitleSortGroup), CMTitleSortGroupWrap.__Register);
            translator.DelayWrapLoader(typeof(CMTweener), CMTweenerWrap.__Register);
            translator.DelayWrapLoader(typeof(FileManager), FileManagerWrap.__Register);
            translator.DelayWrapLoader(typeof(NGUITools), NGUIToolsWrap.__Register);
            translator.DelayWrapLoader(typeof(TestUIPrefabFactory), TestUIPrefabFactoryWrap.__Register);
            translator.DelayWrapLoader(typeof(UIFollowTarget), UIFollowTargetWrap.__Register);
            translator.DelayWrapLoader(typeof(UIGameObjSheet), UIGameObjSheetWrap.__Register);
            translator.DelayWrapLoader(typeof(UIListAnimation), UIListAnimationWrap.__Register);
            translator.DelayWrapLoader(typeof(UISlipSwitchButton), UISlipSwitchButtonWrap.__Register);
            translator.DelayWrapLoader(typeof(UITextureAsyn), UITextureAsynWrap.__Register);
            translator.DelayWrapLoader(typeof(UIWidgetVisibleListener), UIWidgetVisibleListenerWrap.__Register);
            translator.DelayWrapLoader(typeof(Assets.Scripts.Logic.MoveSync.MoveSyncDebugConfig), AssetsScriptsLogicMoveSyncMoveSyncDebugConfigWrap.__Register);
            translator.DelayWrapLoader(typeof(Assets.Scripts.Logic.MyDungeon.BattleGlobalConfig), AssetsScriptsLogicMyDungeonBattleGlobalConfigWrap.__Register);
            translator.DelayWrapLoader(typeof(Assets.Scripts.Logic.MoveSync.MoveToEvent), AssetsScriptsLogicMoveSyncMoveToEventWrap.__Register);
            translator.DelayWrapLoader(typeof(Assets.Scripts.Logic.MoveSync.MoveToEventCache), AssetsScriptsLogicMoveSyncMoveToEventCacheWrap.__Register);
            // The same rule with a short prefix: AGE.BaseEvent pairs with AGEBaseEventWrap, and
            // AGE.Lua.LuaTickEvent with AGELuaLuaTickEventWrap.
            translator.DelayWrapLoader(typeof(AGE.BaseEvent), AGEBaseEventWrap.__Register);
            translator.DelayWrapLoader(typeof(AGE.DurationEvent), AGEDurationEventWrap.__Register);
            translator.DelayWrapLoader(typeof(AGE.ActionManager), AGEActionManagerWrap.__Register);
            translator.DelayWrapLoader(typeof(AGE.ActionService), AGEActionServiceWrap.__Register);
            translator.DelayWrapLoader(typeof(AGE.AGELuaInteraction), AGEAGELuaInteractionWrap.__Register);
            translator.DelayWrapLoader(typeof(AGE.Lua.LuaTickEvent), AGELuaLuaTickEventWrap.__Register);
            translator.DelayWrapLoader(typeof(AGE.Lua.LuaDurationEvent), AGELuaLuaDurationEventWrap.__Register);
            translator.DelayWrapLoader(typeof(Assets.Scripts.Framework.AssetService.ModelAsset), AssetsScriptsFrameworkAssetServiceModelAssetWrap.__Register);
            translator.DelayWrapLoader(typeof(Assets.Scripts.Framework.AssetService.ParticleAsset), AssetsScriptsFrameworkAssetServiceParticleAssetWrap.__Register);
            translator.DelayWrapLoader(typeof(Assets.Scripts.Framework.AssetService.SpineAsset), AssetsScriptsFrameworkAssetServiceSpineAssetWrap.__Register);
            translator.DelayWrapLoader(typeof(Assets.Scripts.Framework.AssetService.TextureAsset), AssetsScriptsFrameworkAssetServiceTextureAssetWrap.__Register);
            translator.DelayWrapLoader(typeof(Assets.Scripts.Framework.AssetService.UIAsset), AssetsScriptsFrameworkAssetServiceUIAssetWrap.__Register);
            translator.DelayWrapLoader(typeof(Assets.Scripts.Framework.AssetService.AgeAsset), AssetsScriptsFrameworkAssetServiceAgeAssetWrap.__Register);
            translator.DelayWrapLoader(typeof(Assets.Scripts.Framework.AssetService.AssetService), AssetsScriptsFrameworkAssetServiceAssetServiceWrap.__Register);
            translator.DelayWrapLoader(typeof(Assets.Scripts.Framework.GFX.GfxService), AssetsScriptsFrameworkGFXGfxServiceWrap.__Register);
            translator.DelayWrapLoader(typeof(Assets.Scripts.Framework.Network.DateTimeService), AssetsScriptsFrameworkNetworkDateTimeServiceWrap.__Register);
            translator.DelayWrapLoader(typeof(Assets.Scripts.Framework.UI.MixItemSV), AssetsScriptsFrameworkUIMixItemSVWrap.__Register);
            translator.DelayWrapLoader(typeof(Assets.Scripts.Framework.UI.UIModelShowWidget), AssetsScriptsFrameworkUIUIModelShowWidgetWrap.__Register);
            // Every dot is dropped, whatever the dotted part is, which gives the long
            // AssetsScriptsLogicBattleBattleUtilityChooseActorOverlapStructWrap here.
            translator.DelayWrapLoader(typeof(Assets.Scripts.Logic.Battle.BattleUtility.ChooseActorOverlapStruct), AssetsScriptsLogicBattleBattleUtilityChooseActorOverlapStructWrap.__Register);
            translator.DelayWrapLoader(typeof(Assets.Scripts.Logic.DataService.HeroResInfo), AssetsScriptsLogicDataServiceHeroResInfoWrap.__Register);
            translator.DelayWrapLoader(typeof(Assets.Scripts.Logic.EntityBehaviorHost.MovementBehaviorHost), AssetsScriptsLogicEntityBehaviorHostMovementBehaviorHostWrap.__Register);
            translator.DelayWrapLoader(typeof(Assets.Scripts.Logic.EntityBehaviorHost.LocalControlBehaviorHost), AssetsScriptsLogicEntityBehaviorHostLocalControlBehaviorHostWrap.__Register);
            translator.DelayWrapLoader(typeof(Assets.Scripts.Logic.EntityBehaviorHost.NormalCameraBehaviorHost), AssetsScriptsLogicEntityBehaviorHostNormalCameraBehaviorHostWrap.__Register);
            translator.DelayWrapLoader(typeof(Assets.Scripts.Logic.EntityBehaviorHost.ViewBehaviorHost), AssetsScriptsLogicEntityBehaviorHostViewBehaviorHostWrap.__Register);
            translator.DelayWrapLoader(typeof(Assets.Scripts.Logic.LevelEditor.ActionEventScriptableInfo), AssetsScriptsLogicLevelEditorActionEventScriptableInfoWrap.__Register);
            translator.DelayWrapLoader(typeof(Assets.Scripts.Logic.LevelEditor.TriggerEntityScriptableInfo), AssetsScriptsLogicLevelEditorTriggerEntityScriptableInfoWrap.__Register);
            translator.DelayWrapLoader(typeof(Assets.Scripts.Logic.SceneHost.SceneRemoteHost), AssetsScriptsLogicSceneHostSceneRemoteHostWrap.__Register);
            translator.DelayWrapLoader(typeof(BattleCutSceneControl), BattleCutSceneControlWrap.__Register);
            translator.DelayWrapLoader(typeof(CApolloVoiceSys), CApolloVoiceSysWrap.__Register);
            translator.DelayWrapLoader(typeof(LotteryStarSignsPicture), LotteryStarSignsPictureWrap.__Register);
            translator.DelayWrapLoader(typeof(MissileShoot), MissileShootWrap.__Register);
            translator.DelayWrapLoader(typeof(TweenAlpha), TweenAlphaWrap.__Register);
            translator.DelayWrapLoader(typeof(UISlider), UISliderWrap.__Register);
        }

        /// <summary>
        /// Init must keep the (LuaEnv, ObjectTranslator) signature because it is passed to
        /// LuaEnv.AddIniter; it only forwards both arguments to wrapInit0.
        /// </summary>
        static void Init(LuaEnv luaenv, ObjectTranslator translator)
        {
            wrapInit0(luaenv, translator);
        }

        // Runs when this assembly is loaded, before any of its code can create a LuaEnv.
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            // The ModuleInitializer attribute accepts Register only while it stays static,
            // parameterless, void and internal or public. Its sole work is handing Init over, so
            // no wrapper code runs when the assembly loads.
            LuaEnv.AddIniter(Init);
        }
    }
}

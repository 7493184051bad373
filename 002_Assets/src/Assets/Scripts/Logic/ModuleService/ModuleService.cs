/*
 * Owns the game's logic modules. Initialize builds them into one list, a schedule callback drives
 * each one through ProcessControl, asset collection is forwarded to them, and Uninitialize tears
 * them down. Every method shares that list, so GetPrepareAssetData and OnScheduleHandle may only
 * run between Initialize and Uninitialize, while the list is non-null. Modules are kept in
 * creation order and destroyed in reverse.
 */
using Assets.Plugins.Common;
using Assets.Plugins.PlatformService;
using Assets.Scripts.Framework.ScheduleService;

namespace Assets.Scripts.Logic.ModuleService
{
    public class ModuleService : Singleton<ModuleService>, IScheduleHandler 
    {
        /// <summary>
        /// Null until Initialize runs and null again after Uninitialize. It holds modules in the
        /// order their Create call finished.
        /// </summary>
        CMList<ModuleBase> _modules = null;
        
        public ModuleService()
        {
        }
        
        public override bool Initialize()
        {
            // Registers this instance with the schedule so that OnScheduleHandle is called back.
            // Uninitialize removes the same registration.
            ExtIScheduleHandler.AddTimer(this, 10000, true);
            
            _modules = new CMList<ModuleBase>(8, 0);
            
            Create<VersionUpdate.VersionUpdateLuaModule>();
            // The location module is created only when the platform service reports the Apollo
            // SDK. Otherwise the list holds just the version-update module.
            if (Singleton<PlatformService>.GetInstance().IsApolloSDK())
            {
                Create<LbsModule>();
            }

            return true;
        }
        
        public override void Uninitialize()
        {
            // Walks backwards so that a module built later is destroyed before any module built
            // before it.
            for (int i = _modules.Count - 1; i >= 0; --i)
            {
                _modules[i].Destroy();
            }
            
            _modules.Clear();
            _modules.Release();
            // From here until the next Initialize, the list is null.
            _modules = null;
            
            ExtIScheduleHandler.RemoveTimer(this);
        }
        
        /// <summary>
        /// Hands the same filter to every module, in creation order, so each can add the assets it
        /// needs. Unlike OnScheduleHandle, this loop does not skip null entries.
        /// </summary>
        public void GetPrepareAssetData(Framework.AssetService.Loader.AssetCollectFilter collection)
        {
            for (int i = 0; i < _modules.Count; ++i)
            {
                _modules[i].GetPrepareAssetData(collection);
            }
        }

        public void OnScheduleHandle(ScheduleType type, uint id)
        {
            for (int i = 0; i < _modules.Count; ++i)
            {
                // Null entries are skipped here, although Create never adds one.
                if (_modules[i] != null)
                {
                    _modules[i].ProcessControl();
                }
            }
        }
        
        //  help func
        private ModuleBase Create<T>() where T : ModuleBase, new()
        {
            // Create runs before the module joins the list. If it throws, the module is never
            // added and Uninitialize will not destroy it.
            T module = new T();
            module.Create();
            _modules.Add(module);
            return module;
        }
        
        /// <summary>
        /// Builds the module through Create&lt;T&gt;, then attaches its mediators one at a time in
        /// type-argument order. The larger overloads repeat this pattern for up to five mediators.
        /// </summary>
        private void Create<T, TM>() where T : ModuleBase, new() where TM : Framework.UI.UIMediator, new()
        {
            ModuleBase module = Create<T>();
            module.CreateMediator<TM>();
        }

        private void Create<T, TM1, TM2>() 
            where T : ModuleBase, new() 
            where TM1 : Framework.UI.UIMediator, new()
            where TM2 : Framework.UI.UIMediator, new()
        {
            ModuleBase module = Create<T>();
            module.CreateMediator<TM1>();
            module.CreateMediator<TM2>();
        }
        

        private void Create<T, TM1, TM2, TM3>()
            where T : ModuleBase, new()
            where TM1 : Framework.UI.UIMediator, new()
            where TM2 : Framework.UI.UIMediator, new()
            where TM3 : Framework.UI.UIMediator, new()
        {
            ModuleBase module = Create<T>();
            module.CreateMediator<TM1>();
            module.CreateMediator<TM2>();
            module.CreateMediator<TM3>();
        }
        
        private void Create<T, TM1, TM2, TM3, TM4>()
            where T : ModuleBase, new()
            where TM1 : Framework.UI.UIMediator, new()
            where TM2 : Framework.UI.UIMediator, new()
            where TM3 : Framework.UI.UIMediator, new()
            where TM4 : Framework.UI.UIMediator, new()
        {
            ModuleBase module = Create<T>();
            module.CreateMediator<TM1>();
            module.CreateMediator<TM2>();
            module.CreateMediator<TM3>();
            module.CreateMediator<TM4>();
        }

        private void Create<T, TM1, TM2, TM3, TM4, TM5>()
            where T : ModuleBase, new()
            where TM1 : Framework.UI.UIMediator, new()
            where TM2 : Framework.UI.UIMediator, new()
            where TM3 : Framework.UI.UIMediator, new()
            where TM4 : Framework.UI.UIMediator, new()
            where TM5 : Framework.UI.UIMediator, new()
        {
            ModuleBase module = Create<T>();
            module.CreateMediator<TM1>();
            module.CreateMediator<TM2>();
            module.CreateMediator<TM3>();
            module.CreateMediator<TM4>();
            module.CreateMediator<TM5>();
        }
    }
}

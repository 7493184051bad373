using Assets.Plugins.Common;
using Assets.Scripts.Framework.AssetService;

namespace Assets.Scripts.Framework.UI
{
    /// <summary>
    /// Creates and disposes top-level UI prefab classes: the asset comes from AssetService (pooled
    /// or released at once), and the panel is created under the layer service's root.
    /// </summary>
    public static class UIResourceService
    {
        /// <summary>
        /// Returns null, after logging, when the asset cannot be loaded.
        /// </summary>
        public static T CreatePrefabClass<T>(bool usePool = true, UIMediator mediator = null, int customID = 0, object parameter = null) where T : UIPrefabClass, new()
        {
            T prefabClass = Singleton<AssetService.AssetService>.GetInstance().LoadObjectAsset<T>(usePool ? LifeType.GameState : LifeType.Immediate) as T;
            if (prefabClass == null)
            {
                Log.LogE("UIResourceService.CreatePrefabClass error - LoadObjectAsset failed : {0}", typeof(T).Name);
                return null;
            }
            prefabClass.Create(mediator, null, null, customID, parameter);

            return prefabClass;
        }

        /// <summary>
        /// Clears the caller's reference as well.
        /// </summary>
        public static void DisposePrefabClass<T>(ref T prefabClass) where T : UIPrefabClass
        {
            DisposePrefabClass(prefabClass);
            prefabClass = null;
        }

        public static void DisposePrefabClass(UIPrefabClass prefabClass)
        {
            if (prefabClass == null)
            {
                return;
            }
            prefabClass.Destroy();
            Singleton<AssetService.AssetService>.GetInstance().Unload(prefabClass);
        }
    }
}

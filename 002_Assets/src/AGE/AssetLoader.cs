using Assets.Plugins.Common;
using Assets.Scripts.Framework.AssetService;
using UnityEngine;

/// <summary>
/// Loads what the AGE action manager plays (ActionManager.ResLoader; the manager makes the class its assetLoaderClass
/// names when none is set): actions as AssetService's AGE assets, prefabs, textures and materials as its plain assets,
/// at the life type given.
/// </summary>
public class AssetLoader
{
    public virtual AgeAsset LoadAction(string name, int lifeType, bool loadAssociate)
    {
        return Singleton<AssetService>.GetInstance().LoadAgeAsset(name, lifeType, loadAssociate);
    }

    public virtual void UnloadAction(AgeAsset asset)
    {
        Singleton<AssetService>.GetInstance().Unload(asset);
    }

    public virtual Object LoadResource(string path, int lifeType)
    {
        BaseAsset asset = Singleton<AssetService>.GetInstance().LoadPrimitiveAsset(path, lifeType);
        return (asset != null && asset.Resource != null) ? asset.Resource.Content : null;
    }

    /// <summary>
    /// An asset of that type (AssetType) loaded in the background; the callback hears when it is done.
    /// </summary>
    public virtual void LoadAsync(string path, int assetType, int lifeType, IAssetLoadCallback callback)
    {
        Singleton<AssetService>.GetInstance().LoadAsyn(LoadPriority.ImmediateShow, callback, assetType, path, lifeType);
    }
}

/*
 * UITexture subclass that fills its texture or material from an asynchronous asset load.
 * SetTexture or SetMaterial records the path, priority and life type, cancels any pending request
 * for this component, and starts a new one. OnLoadAssetCompleted, called back by AssetService,
 * ignores failures and stale paths, releases the held asset, then fetches the loaded asset by path
 * and assigns it. In play mode, OnDisable cancels pending loads and releases the asset.
 */
using UnityEngine;
using Assets.Scripts.Framework.AssetService;
using Assets.Plugins.Resource;
using Assets.Plugins.Common;
using Assets.Plugins.Help;

public class UITextureAsyn : UITexture, IAssetLoadCallback
{
    private bool _isMaterial = false;
    private string _assetPath = string.Empty;
    /// <summary>
    /// Same defaults as the Set methods' optional parameters.
    /// </summary>
    private int _loadPriority = 10000;
    private int _lifeType = 2;
    private string _loadingAssetPath = string.Empty;
    private BaseAsset _asset = null;

    protected override void OnDisable()
    {
        if (Application.isPlaying)
        {
            Singleton<AssetService>.GetInstance().CancelAsyn(this);
            UnloadAsset();
        }

        base.OnDisable();
    }

    public void SetTexture(string path, int loadPriority = 10000, int lifeType = 2)
    {
        // Same path with an asset held returns at once, even when switching between SetTexture and
        // SetMaterial, so the old mode stays. Same path still loading is cancelled and requested
        // again.
        if (_assetPath == path && _asset != null)
        {
            return;
        }

        _isMaterial = false;
        _assetPath = path;
        _loadPriority = loadPriority;
        _lifeType = lifeType;
        // Drops any request still pending for this component before issuing the new one.
        Singleton<AssetService>.GetInstance().CancelAsyn(this);
        LoadAsset();
    }

    public void SetMaterial(string path, int loadPriority = 10000, int lifeType = 2)
    {
        if (_assetPath == path && _asset != null)
        {
            return;
        }

        _isMaterial = true;
        _assetPath = path;
        _loadPriority = loadPriority;
        _lifeType = lifeType;
        Singleton<AssetService>.GetInstance().CancelAsyn(this);
        LoadAsset();
    }


    private void LoadAsset()
    {
        if (_isMaterial)
        {
            // Materials load as AssetType.Primitive and are later fetched with LoadPrimitiveAsset.
            Singleton<AssetService>.GetInstance().LoadAsyn(_loadPriority, this, AssetType.Primitive, _assetPath, _lifeType);
        }
        else
        {
            Singleton<AssetService>.GetInstance().LoadAsyn(_loadPriority, this, AssetType.Texture, _assetPath, _lifeType);
        }
    }

    public void OnLoadAssetCompleted(string assetName, int result, CResource resource)
    {
        // A failed load leaves the current asset and texture in place.
        if (result != AssetLoadResult.Success) { return; }
        // Ignores a callback for a path that a later Set call has replaced.
        if (assetName == _assetPath)
        {
            // The previous asset is released before the new one is fetched, so only one asset is
            // held at a time.
            UnloadAsset();

            UITexture texture = GetComponent<UITexture>();
            if (texture != null)
            {
                if (_isMaterial)
                {
                    // _asset is kept even if its content is missing, so UnloadAsset still releases
                    // it; the as cast yields null for non-Material content.
                    _asset = Singleton<AssetService>.GetInstance().LoadPrimitiveAsset(_assetPath, _lifeType);
                    if (_asset != null && _asset.Resource != null && _asset.Resource.Content != null)
                    {
                        texture.material = _asset.Resource.Content as Material;
                    }
                }
                else
                {
                    TextureAsset asset = Singleton<AssetService>.GetInstance().LoadTextureAsset(_assetPath, _lifeType);
                    if (asset != null)
                    {
                        _asset = asset;
                        texture.mainTexture = asset.Texture;
                    }
                }
            }
        }

    }


    public void UnloadAsset()
    {
        UITexture texture = GetComponent<UITexture>();
        if (texture != null)
        {
            // Clears only the slot that the held asset occupies, or the current mode's slot when none is held.
            bool assetIsMaterial = _asset != null ? !(_asset is TextureAsset) : _isMaterial;
            if (assetIsMaterial)
            {
                texture.material = null;
            }
            else
            {
                texture.mainTexture = null;
            }
        }

        if (_asset != null)
        {
            // The reference is dropped after unloading, so a second call releases nothing more.
            Singleton<AssetService>.GetInstance().Unload(_asset);
            _asset = null;
        }
    }


}

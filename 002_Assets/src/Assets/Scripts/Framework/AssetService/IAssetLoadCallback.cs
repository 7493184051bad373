/*
 * Receives a finished asset load as its name, an integer result and an optional resource that
 * defaults to null.
 */
using UnityEngine;

namespace Assets.Scripts.Framework.AssetService
{
    public interface IAssetLoadCallback
    {
        void OnLoadAssetCompleted(string assetName, int result, Assets.Plugins.Resource.CResource resource = null);
    }
}

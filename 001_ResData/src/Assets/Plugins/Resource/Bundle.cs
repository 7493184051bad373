/*
 * Cache entry holding a loaded AssetBundle, its reference count and an expiry frame.
 */
using UnityEngine;
namespace Assets.Plugins.Resource
{
    public class Bundle
    {
        public BundlePackInfo info;
        public int refcount;
        public AssetBundle assetbundle;
        public int markedframe;
    }
}

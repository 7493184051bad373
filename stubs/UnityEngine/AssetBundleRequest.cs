// Part of the stand-in of the Unity engine: the result of AssetBundle.LoadAssetAsync.
namespace UnityEngine
{
    public class AssetBundleRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }
}

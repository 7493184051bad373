// Part of the stand-in of the Unity engine: the result of AssetBundle.CreateFromMemory.
namespace UnityEngine
{
    public class AssetBundleCreateRequest : AsyncOperation
    {
        public AssetBundle assetBundle { get; internal set; }
    }
}

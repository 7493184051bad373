using UnityEngine;

#if UNITY_IOS
using UnityEngine.iOS;
using AOT;
#endif

namespace Assets.Plugins.PlatformService.ServerListSubService
{
    public class GetTDirNodeResult
    {
        public bool result;
        public TDirNodeInfo[] treeNodes;
    }
}

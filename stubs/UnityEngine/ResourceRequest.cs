// Part of the stand-in of the Unity engine: the result of Resources.LoadAsync.
namespace UnityEngine
{
    public class ResourceRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }
}

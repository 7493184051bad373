using Assets.Plugins.Common;

namespace Assets.Scripts.Framework
{
    /// <summary>
    /// The location service object that LuaInteraction hands to the scripts; the built code calls nothing on it.
    /// </summary>
    public class LBSService : Singleton<LBSService>
    {
        public override bool Initialize()
        {
            return true;
        }

        public override void Uninitialize()
        {
        }
    }
}

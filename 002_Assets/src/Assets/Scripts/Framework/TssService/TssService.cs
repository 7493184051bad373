using Assets.Plugins.Common;

namespace Assets.Scripts.Framework.TssService
{
    /// <summary>
    /// The anti-cheat service object that LuaInteraction hands to the scripts; the built code calls nothing on it.
    /// </summary>
    public class TssService : MonoSingleton<TssService>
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

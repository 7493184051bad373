using Assets.Plugins.Common;

namespace Assets.Scripts.Logic.NewbieGuide
{
    /// <summary>The C# side of the newbie guide: whether the guide runs at all (test runs turn it off).</summary>
    public class NewbieGuideService : Singleton<NewbieGuideService>
    {
        public bool EnableGuide = true;

        public override bool Initialize()
        {
            return true;
        }

        public override void Uninitialize()
        {
        }
    }
}

namespace Assets.Scripts.Logic.ModuleService
{
    /// <summary>
    /// The location-service module; ModuleService creates it only on the Apollo SDK, and it adds
    /// nothing to ModuleBase.
    /// </summary>
    public class LbsModule : ModuleBase
    {
    }
}

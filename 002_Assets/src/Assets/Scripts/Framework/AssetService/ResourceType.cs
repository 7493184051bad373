namespace Assets.Scripts.Framework.AssetService
{
    /// <summary>
    /// Lifetimes that callers name after the resource they load: a UI's texture lives as long as the
    /// UI state, a shared material stays for the whole run.
    /// </summary>
    public static class ResourceType
    {
        public const int UI = LifeType.UIState;
        public const int ASSET_TYPE_MATERIAL = LifeType.Resident;
    }
}

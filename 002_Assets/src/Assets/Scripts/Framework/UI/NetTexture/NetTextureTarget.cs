namespace Assets.Scripts.Framework.UI.NetTexture
{
    /// <summary>
    /// What a net picture is fetched for. Callers pass the value as the file life time, so a
    /// UITexture preload keeps the same life (LifeTime.Resident) that UINetTexture.UpdateUrl uses by default.
    /// </summary>
    public enum NetTextureTarget
    {
        UITexture = NetTextureFileCache.LifeTime.Resident,
    }
}

namespace Assets.Scripts.Framework.AssetService
{
    /// <summary>
    /// Resource kinds by their asset type code.
    /// </summary>
    public static class EResourceType
    {
        public const int Texture = AssetType.Texture;
    }
}

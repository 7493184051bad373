namespace Assets.Scripts.Framework.AssetService
{
    /// <summary>
    /// Life types that loaders pass to AssetService by what the asset is for; plain ints, as AssetService takes them.
    /// A scene's assets live as long as the game state (AssetService's LifeGameState, 1), so they go with the scene.
    /// </summary>
    public static class AssetSourceType
    {
        public const int SceneAsscetType = 1;
    }
}

namespace Assets.Scripts.Framework.AssetService.Asset
{
    /// <summary>
    /// The asset types as AssetProcessor builds them. A UI panel is instantiated like any prefab
    /// (AssetType.Instantiate); an effect is kept as loaded (AssetType.Primitive).
    /// </summary>
    public static class AssetConstDefine
    {
        public const int ASSET_TYPE_UI = AssetType.UI;
        public const int ASSET_TYPE_PARTICLE = AssetType.UIParticle;
        public const int ASSET_TYPE_MODEL = AssetType.Model;
        public const int ASSET_TYPE_SPINE = AssetType.Spine;
        public const int ASSET_TYPE_TEXTURE = AssetType.Texture;
        public const int ASSET_TYPE_UI_PANEL = AssetType.Instantiate;
        public const int ASSET_TYPE_EFFECT = AssetType.Primitive;
        public const int ASSET_TYPE_AGE = AssetType.Age;
        public const int ASSET_TYPE_OBJECT = AssetType.Object;
    }
}

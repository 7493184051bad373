namespace Assets.Scripts.Framework.AssetService
{
    public static class AssetConfig
    {
        /// <summary>
        /// Asset types by the loading they get; the values are those of AssetType.
        /// </summary>
        public enum E_TYPE
        {
            E_UIGAMEOBJECT = AssetType.UI,
            E_UIPARTICLE = AssetType.UIParticle,
            E_MODEL = AssetType.Model,
            E_SPINE = AssetType.Spine,
            E_TEXTURE = AssetType.Texture,
            E_INSTANTIATE = AssetType.Instantiate,
            E_PRIMITIVE = AssetType.Primitive,
            E_AGEPRESET = AssetType.Age,
            E_OBJECT = AssetType.Object,
        }
    }
}

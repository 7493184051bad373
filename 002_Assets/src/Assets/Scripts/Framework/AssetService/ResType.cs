namespace Assets.Scripts.Framework.AssetService
{
    /// <summary>
    /// Lifetimes by the kind of file loaded: a binary file is read once and released at once.
    /// </summary>
    public enum ResType
    {
        BIN = LifeType.Immediate,
    }
}

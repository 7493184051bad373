namespace Assets.Scripts.Framework.UI
{
    /// <summary>
    /// 道具品质: an item's quality as the config tables give it, from none up to red.
    /// </summary>
    public enum ItemQuality
    {
        IQ_INV = 0,
        IQ_WHITE = 1,
        IQ_GREEN = 2,
        IQ_BLUE = 3,
        IQ_PURPLE = 4,
        IQ_ORANGE = 5,
        IQ_RED = 6,
    }
}

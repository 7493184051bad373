namespace CSProtocol
{
    /// <summary>
    /// 英雄属性列表: the keys of a hero's attributes; the UI names each through its
    /// "PLAYER_HERO_ATTR_STR_{key}" string.
    /// </summary>
    public enum PLAYER_HERO_ATTR_TYPE
    {
    }
}

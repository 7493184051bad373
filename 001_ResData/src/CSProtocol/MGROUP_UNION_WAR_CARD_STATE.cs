using Google.Protobuf;
namespace CSProtocol
{
    /// <summary>
    /// 战队舰队卡牌状态
    /// </summary>
    public enum MGROUP_UNION_WAR_CARD_STATE
    {
        /// <summary>
        /// Zero is invalid; a card in play is always either selectable or already chosen.
        /// </summary>
        UNION_WAR_CARD_STATE_INVALID = 0, //无效
        UNION_WAR_CARD_STATE_UNSELECTED = 1, //可选
        UNION_WAR_CARD_STATE_SELECTED = 2, //已选
    }
}

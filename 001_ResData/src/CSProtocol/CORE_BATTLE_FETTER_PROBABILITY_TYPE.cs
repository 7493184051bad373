/*
 * Two members, 0 and an explicit 99999 placed far from the implicit range.
 */
namespace CSProtocol
{
    public enum CORE_BATTLE_FETTER_PROBABILITY_TYPE
    {
        CORE_BATTLE_FETTER_PROBABILITY_TYPE_DEFAULT,
        CORE_BATTLE_FETTER_PROBABILITY_TYPE_NONE = 99999,
    }
}

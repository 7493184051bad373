/*
 * Three members valued 1, 2 and 3 by an explicit start and implicit increments, so zero matches
 * none.
 */
namespace CSProtocol
{
    public enum CORE_BATTLE_POSEIDON_ELEMENT_TYPE
    {
        CORE_BATTLE_POSEIDON_ELEMENT_TYPE_SEA = 1,
        CORE_BATTLE_POSEIDON_ELEMENT_TYPE_ICE,
        CORE_BATTLE_POSEIDON_ELEMENT_TYPE_THUNDER,
    }
}

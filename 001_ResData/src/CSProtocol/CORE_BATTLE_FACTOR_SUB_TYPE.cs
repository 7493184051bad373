/*
 * Seven members whose values are distinct single bits from 1 to 64, so they combine into one
 * integer mask.
 */
namespace CSProtocol
{
    public enum CORE_BATTLE_FACTOR_SUB_TYPE
    {
        /// <summary>
        /// No member is 0, so an empty mask matches no named value.
        /// </summary>
        CORE_BATTLE_FACTOR_SUB_TYPE_MICROCOSM = 1,
        CORE_BATTLE_FACTOR_SUB_TYPE_CLEANABLE = 2,
        CORE_BATTLE_FACTOR_SUB_TYPE_DISPERSEABLE = 4,
        CORE_BATTLE_FACTOR_SUB_TYPE_MICROCOSM_PROPERTY_TEAM_HALO = 8,
        CORE_BATTLE_FACTOR_SUB_TYPE_MICROCOSM_PROPERTY_SELF_HALO = 16,
        CORE_BATTLE_FACTOR_SUB_TYPE_TRANSFER_KEEP = 32,
        CORE_BATTLE_FACTOR_SUB_TYPE_REVIVE_KEEP = 64,
    }
}

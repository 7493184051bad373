/*
 * Numbers five fragment-dungeon constants from 1 to 5. The members are only identifiers; none of
 * the constant values is defined here.
 */
namespace ResData
{
    public enum FRAGMENT_DUNGEON_CONSTANT_VALUE_ID
    {
        FRAGMENT_DUNGEON_CONSTANT_MAX_ACTIVE_TIMES = 1,
        FRAGMENT_DUNGEON_ACTIVE_COST = 2,
        FRAGMENT_DUNGEON_INCREASE_FAVOR_PROBALITY = 3,
        FRAGMENT_DUNGEON_INCREASED_FAVOR_SINGLEBATTLE = 4,
        FRAGMENT_DUNGEON_INCREASED_FAVOR_DAILYLIMIT = 5,
    }
}

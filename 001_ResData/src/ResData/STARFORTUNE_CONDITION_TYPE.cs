/*
 * Codes fifteen star fortune condition kinds as consecutive integers 1 to 15.
 */
namespace ResData {

    public enum STARFORTUNE_CONDITION_TYPE {
        SF_CONDITION_HEROLEVEL = 1,
        SF_CONDITION_BATTLEMAP = 2,
        SF_CONDITION_LEGEND = 3,
        SF_CONDITION_MIRAGE = 4,
        SF_CONDITION_STUFFMICROCOSM = 5,
        SF_CONDITION_STUFFAWAKEN = 6,
        SF_CONDITION_HEROFAVOR = 7,
        SF_CONDITION_GALAXARENA = 8,
        SF_CONDITION_GLADIATOR = 9,
        SF_CONDITION_TITAN = 10,
        SF_CONDITION_MAINSTORY = 11,
        SF_CONDITION_DAILYDUNGEON = 12,
        SF_CONDITION_HEROPALACE = 13,
        SF_CONDITION_FRAGMENT = 14,
        /// <summary>
        /// MAXHEROLEVEL is the highest code at 15 and is a separate member from HEROLEVEL at 1.
        /// </summary>
        SF_CONDITION_MAXHEROLEVEL = 15,
    }
}

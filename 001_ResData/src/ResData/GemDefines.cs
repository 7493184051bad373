/*
 * Declares the GVG codes: team IDs 1 to 5, rank IDs 1 to 16, and the knockout fight results.
 */
namespace ResData
{
    /// <summary>
    /// Team IDs start at 1, so a default of 0 is unnamed.
    /// </summary>
    public enum GVG_TEAM_ID
    {
        GVG_TEAM_1_ID = 1,
        GVG_TEAM_2_ID = 2,
        GVG_TEAM_3_ID = 3,
        GVG_TEAM_4_ID = 4,
        GVG_TEAM_5_ID = 5,
    }

    public enum GVG_RANK_ID
    {
        GVG_RANK_ID_1 = 1,
        GVG_RANK_ID_2 = 2,
        GVG_RANK_ID_3 = 3,
        GVG_RANK_ID_4 = 4,
        GVG_RANK_ID_5 = 5,
        GVG_RANK_ID_6 = 6,
        GVG_RANK_ID_7 = 7,
        GVG_RANK_ID_8 = 8,
        GVG_RANK_ID_9 = 9,
        GVG_RANK_ID_10 = 10,
        GVG_RANK_ID_11 = 11,
        GVG_RANK_ID_12 = 12,
        GVG_RANK_ID_13 = 13,
        GVG_RANK_ID_14 = 14,
        GVG_RANK_ID_15 = 15,
        GVG_RANK_ID_16 = 16,
    }

    /// <summary>
    /// INIT is 0, and each round then takes two values, an odd win and the next even loss, in the
    /// order 16-to-8, 8-to-4, 4-to-2 and 2-to-1. For example, the 4-to-2 win is 2 × 2 + 1 = 5.
    /// </summary>
    public enum GVG_FIGHT_RESULT
    {
        GVG_FIGHT_RESULT_INIT = 0,
        GVG_FIGHT_RESULT_16_TO_8_WIN = 1,
        GVG_FIGHT_RESULT_16_TO_8_LOSE = 2,
        GVG_FIGHT_RESULT_8_TO_4_WIN = 3,
        GVG_FIGHT_RESULT_8_TO_4_LOSE = 4,
        GVG_FIGHT_RESULT_4_TO_2_WIN = 5,
        GVG_FIGHT_RESULT_4_TO_2_LOSE = 6,
        GVG_FIGHT_RESULT_2_TO_1_WIN = 7,
        GVG_FIGHT_RESULT_2_TO_1_LOSE = 8,
    }
}

/*
 * Codes the outcome of a fight in the elimination stage. 0 means not yet fought, and the remaining
 * values are win and lose pairs per round, two abstain outcomes and the final-stage results. Each
 * WIN value is odd and its LOSE is the next even number, and ABSTAIN_PROMOTE 9 and
 * ABSTAIN_ELIMINATE 10 follow the same odd/even split.
 */
namespace ResData
{
	public enum JAMIR_CHAMPION_ELIMINATION_FIGHT_RESULT
	{
		JAMIR_CHAMPION_ELIMINATION_FIGHT_RESULT_INIT = 0, // 未战斗
		JAMIR_CHAMPION_ELIMINATION_FIGHT_RESULT_16_8_WIN = 1, // 16强8强胜利
		JAMIR_CHAMPION_ELIMINATION_FIGHT_RESULT_16_8_LOSE = 2, // 16强8强失败
		JAMIR_CHAMPION_ELIMINATION_FIGHT_RESULT_8_4_WIN = 3, // 8强4强胜利
		JAMIR_CHAMPION_ELIMINATION_FIGHT_RESULT_8_4_LOSE = 4, // 8强4强失败
		JAMIR_CHAMPION_ELIMINATION_FIGHT_RESULT_4_2_WIN = 5, // 4强2强胜利
		JAMIR_CHAMPION_ELIMINATION_FIGHT_RESULT_4_2_LOSE = 6, // 4强2强失败
		JAMIR_CHAMPION_ELIMINATION_FIGHT_RESULT_2_1_WIN = 7, // 2强1强胜利
		JAMIR_CHAMPION_ELIMINATION_FIGHT_RESULT_2_1_LOSE = 8, // 2强1强失败
		JAMIR_CHAMPION_ELIMINATION_FIGHT_RESULT_ABSTAIN_PROMOTE = 9, // 弃权晋级
		JAMIR_CHAMPION_ELIMINATION_FIGHT_RESULT_ABSTAIN_ELIMINATE = 10, // 弃权淘汰
		/// <summary>
		/// FINAL results 11 to 14 reuse the 4-to-2 and 2-to-1 round names of values 5 to 8 under
		/// the FINAL prefix, but they are distinct values.
		/// </summary>
		JAMIR_CHAMPION_FINAL_FIGHT_RESULT_4_2_WIN = 11, // 4强2强胜利
		JAMIR_CHAMPION_FINAL_FIGHT_RESULT_4_2_LOSE = 12, // 4强2强失败
		JAMIR_CHAMPION_FINAL_FIGHT_RESULT_2_1_WIN = 13, // 2强1强胜利
		JAMIR_CHAMPION_FINAL_FIGHT_RESULT_2_1_LOSE = 14, // 2强1强失败
		/// <summary>
		/// The 32-to-16 round comes last, at 15 and 16, so the values do not rise with round order;
		/// compare rounds by name, not by size.
		/// </summary>
		JAMIR_CHAMPION_ELIMINATION_FIGHT_RESULT_32_16_WIN = 15, // 32强16强胜利
									JAMIR_CHAMPION_ELIMINATION_FIGHT_RESULT_32_16_LOSE = 16, // 32强16强失败
	}

}

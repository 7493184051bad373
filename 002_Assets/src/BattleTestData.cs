public class BattleTestData : ICheatData
{
	// Nothing in the code reads a battle test setting, so this entry only names itself.
	public BattleTestData()
	{
	}

	public string Name()
	{
		return "Battle Test";
	}

	public string[] Items()
	{
		return new string[0];
	}

	public void Finish(int index)
	{
	}

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}

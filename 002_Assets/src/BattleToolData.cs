public class BattleToolData : ICheatData
{
	// Nothing in the code reads a battle tool setting, so this entry only names itself.
	public BattleToolData()
	{
	}

	public string Name()
	{
		return "Battle Tool";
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

public class BattleLoadToolData : ICheatData
{
	// Nothing in the code reads a battle load tool setting, so this entry only names itself.
	public BattleLoadToolData()
	{
	}

	public string Name()
	{
		return "Battle Load Tool";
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

public class CheatBattleDebugData : ICheatData
{
	// Nothing in the code reads a battle debug switch, so this entry only names itself.
	public CheatBattleDebugData()
	{
	}

	public string Name()
	{
		return "Battle Debug";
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

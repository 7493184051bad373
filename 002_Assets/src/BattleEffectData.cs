public class BattleEffectData : ICheatData
{
	// Nothing in the code reads a battle effect setting, so this entry only names itself.
	public BattleEffectData()
	{
	}

	public string Name()
	{
		return "Battle Effect";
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

public class BattleHurtEffectData : ICheatData
{
	// Nothing in the code reads a hurt effect setting, so this entry only names itself.
	public BattleHurtEffectData()
	{
	}

	public string Name()
	{
		return "Battle Hurt Effect";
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

public class BattleCameraMovData : ICheatData
{
	// Nothing in the code reads a battle camera move setting, so this entry only names itself.
	public BattleCameraMovData()
	{
	}

	public string Name()
	{
		return "Battle Camera Move";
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

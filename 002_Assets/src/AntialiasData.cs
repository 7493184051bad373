public class AntialiasData : ICheatData
{
	// Nothing in the code reads an anti-aliasing setting, so this entry only names itself.
	public AntialiasData()
	{
	}

	public string Name()
	{
		return "Antialias";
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

public class CheatAutoTestStoryData : ICheatData
{
	// Nothing in the code reads an auto test story setting, so this entry only names itself.
	public CheatAutoTestStoryData()
	{
	}

	public string Name()
	{
		return "Auto Test Story";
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

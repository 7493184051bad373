public class GMData : ICheatData
{
	public GMData()
	{
	}

	public string Name()
	{
		return "GM";
	}

	public string[] Items()
	{
		return new string[]{"Hide", "Show"};
	}

	public void Finish(int index)
	{
		// The same GM switch the test runs turn on (BootBridge).
		SystemSetting.IsGmVisible = index == 1;
	}

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}

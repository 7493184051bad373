public class CheatLogData : ICheatData
{
	// Log lines are compiled in or out (LOG_ENABLED); nothing reads a log level at run time, so this entry only names itself.
	public CheatLogData()
	{
	}

	public string Name()
	{
		return "Log";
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

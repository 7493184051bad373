/// <summary>
/// Radio-button cheat that sets SystemSetting._isRetentionAnalyze to true for Enable (index 1) and
/// to false for Disable.
/// </summary>
public class RetentionAnalyzeData : ICheatData
{
	public RetentionAnalyzeData()
	{

	}

	public string Name()
	{
		return "留存经分";
	}

	public string[] Items()
	{
		return new string[]{"Disable", "Enable"};
	}

	public void Finish(int index)
	{
		SystemSetting._isRetentionAnalyze = index == 1;
	}

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}

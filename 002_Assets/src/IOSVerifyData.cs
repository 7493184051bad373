/// <summary>
/// Radio-button cheat that sets SystemSetting._iOSVerify to true when Enable (index 1) is picked
/// and to false for Disable.
/// </summary>
public class IOSVerifyData : ICheatData
{
	public IOSVerifyData()
	{

	}

	public string Name()
	{
		return "IOS预审";
	}

	public string[] Items()
	{
		return new string[]{"Disable", "Enable"};
	}

	public void Finish(int index)
	{
		SystemSetting._iOSVerify = index == 1;
	}

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}

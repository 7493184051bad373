using Assets.Plugins.Common;
using Assets.Scripts.Logic.NewbieGuide;

public class NewbieGuideData : ICheatData
{
	public NewbieGuideData()
	{
	}

	public string Name()
	{
		return "Newbie Guide";
	}

	public string[] Items()
	{
		return new string[]{"Enable", "Disable"};
	}

	public void Finish(int index)
	{
		// Index 1 ("Disable") turns the guide off, as the test runs do (BootBridge).
		Singleton<NewbieGuideService>.GetInstance().EnableGuide = index != 1;
	}

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}

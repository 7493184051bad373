/*
 * Radio-button cheat that turns ResourcesVerifyService logging off (index 1) or on (index 2);
 * Default (index 0) leaves the current setting.
 */
using Assets.Plugins.Common;
using Assets.Plugins.Resource;

public class ResourcesVerifyLogData : ICheatData
{
	public ResourcesVerifyLogData()
	{
	}

	public string Name()
	{
		return "Resources Verify Log";
	}

	public string[] Items()
	{
		return new string[]{"Default", "Disable", "Enable"};
	}

	public void Finish(int index)
	{
		if (index == 1)
		{
			// Each branch checks IsValidate before calling GetInstance. If the service is not
			// valid, the choice is discarded and is not stored here for later.
			if (Singleton<ResourcesVerifyService>.IsValidate())
			{
				Singleton<ResourcesVerifyService>.GetInstance().SetEnableLog(false);
			}
		}
		else if (index == 2)
		{
			if (Singleton<ResourcesVerifyService>.IsValidate())
			{
				Singleton<ResourcesVerifyService>.GetInstance().SetEnableLog(true);
			}
		}
	}

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}

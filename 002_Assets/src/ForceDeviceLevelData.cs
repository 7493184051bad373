public class ForceDeviceLevelData : ICheatData
{
	public ForceDeviceLevelData()
	{
	}

	public string Name()
	{
		return "Force Device Level";
	}

	public string[] Items()
	{
		return new string[]{"Auto", "VeryPoor", "Lowend", "Mediumend", "Highend"};
	}

	public void Finish(int index)
	{
		// Index 0 detects the level from memory again; the others force DeviceLevel index - 1.
		SystemSetting.IsForceDeviceLevel = index > 0;
		if (index > 0)
		{
			SystemSetting.ForceDeviceLevel = (SystemSetting.DeviceLevel)(index - 1);
		}
	}

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}

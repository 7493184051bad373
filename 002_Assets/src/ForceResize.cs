public class ForceResize : ICheatData
{
	public ForceResize()
	{
	}

	public string Name()
	{
		return "Force Resize";
	}

	public string[] Items()
	{
		return new string[]{"Native", "Low"};
	}

	public void Finish(int index)
	{
		// Index 1 ("Low") scales the screen down; index 0 restores the recorded native size.
		LuaInteraction.SetScreenResolutionLowOrHigh(index == 1);
	}

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}

/*
 * Radio-button cheat that sets GemService's static Debug flag true for Enable (index 1) and false
 * for Disable (index 0).
 */
using Assets.Scripts.GameSystem;

public class GemData : ICheatData
{
	public GemData()
	{
	}

	public string Name()
	{
		return "Gem Debug";
	}

    public string[] Items()
    {
        return new string[] { "Disable", "Enable" };
    }

    public void Finish(int index)
    {
        GemService.Debug = 1 == index;
    }

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}

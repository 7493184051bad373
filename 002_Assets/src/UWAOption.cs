/// <summary>
/// Radio-button cheat listing None, Overview, Mono and Assets; Finish ignores the chosen index and
/// changes no state.
/// </summary>
public class UWAOption : ICheatData
{
	public UWAOption()
	{
	}

	public string Name()
	{
		return "UWA Option";
	}

    public string[] Items()
    {
        return new string[] { "None", "Overview", "Mono", "Assets" };
    }

    public void Finish(int index)
    {
    }

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}

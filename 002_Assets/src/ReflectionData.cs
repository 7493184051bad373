/*
 * Radio-button cheat that sets Boot's EnableReflectionMonitor flag from the chosen item.
 */
using Assets.Scripts.Logic.Boot;

public class ReflectionData : ICheatData
{
    public ReflectionData()
	{
	}

    public string Name()
    {
        return "Reflect Monitor";
    }

    public string[] Items()
    {
        return new string[] { "Disable", "Enable" };
    }

    public void Finish(int index)
    {
        // Enable is index 1 and sets the flag to true; Disable (index 0) sets it to false.
        Assets.Scripts.Logic.Boot.Boot.EnableReflectionMonitor = 1 == index;
    }

    public CheatType GetCheatType()
    {
        return CheatType.RadioButton;
    }
}

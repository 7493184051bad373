/*
 * Radio-button cheat that sets Boot.PufferTestEnv to true for Test (index 1) and to false for
 * Normal (index 0).
 */
using Assets.Scripts.Logic.Boot;

public class PufferData : ICheatData
{
	public PufferData()
	{
	}

	public string Name()
	{
		return "Puffer Env";
	}

    public string[] Items()
    {
        return new string[] { "Normal", "Test"};
    }

    public void Finish(int index)
    {
        Boot.PufferTestEnv = (index == 1);
    }

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}

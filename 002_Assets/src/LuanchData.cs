/*
 * Radio-button cheat that stores the index of the chosen item in Boot.LuanchData.
 */
using Assets.Scripts.Logic.Boot;

public class LuanchData : ICheatData
{
    public LuanchData()
    {
    }

    public string Name()
    {
        return "Luanch Data";
    }

    public string[] Items()
    {
        return new string[] { "Default", "04(onlyScript)" ,"05(empty)"};
    }

    public void Finish(int index)
    {
        // The raw index is stored: Default is 0, "04(onlyScript)" is 1 and "05(empty)" is 2.
        Boot.LuanchData = index;
    }

    public CheatType GetCheatType()
    {
        return CheatType.RadioButton;
    }
}

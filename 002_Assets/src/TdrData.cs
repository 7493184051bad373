/*
 * Radio-button cheat that switches the TDR mode on or off in Boot and ResourceService, and also
 * tunes bundle loading when the mode is on.
 */
using System;
using Assets.Plugins.Common;
using Assets.Scripts.Logic.Boot;

public class TdrData : ICheatData
{
	public TdrData()
	{
	}

	public string Name()
	{
		return "TDR Version";
	}

    public string[] Items()
    {
        return new string[] { "Disable", "Enable" };
    }

    public void Finish(int index)
    {
        Assets.Scripts.Logic.Boot.Boot.TdrSwitch = 1 == index;
        // ResourceService takes Boot's value, so the two flags agree after every call.
        Assets.Plugins.Resource.ResourceService.TDRSwitch = Assets.Scripts.Logic.Boot.Boot.TdrSwitch;

        // Enabling forces one concurrent bundle load, turns on forced cache loading and sets
        // LuaInteraction.TdrVersion. Choosing Disable afterwards resets only the two switches
        // above and leaves these settings as they are.
        if (1 == index)
        {
            Assets.Plugins.Resource.BundleManager.CONCURRENT_COUNT = 1;
            Assets.Plugins.Resource.BundleManager.FORCE_LOADFROMCACHE = true;
            LuaInteraction.TdrVersion = true;
        }
    }

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}

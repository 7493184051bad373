/*
 * Radio-button cheat that, for Enable (index 1), puts several services and static flags into a
 * battle-profiling setup; Disable does nothing.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Logic.MainStreetSystem;
using Assets.Scripts.Logic.NewbieGuide;
using Assets.Scripts.Logic.Update;
using UnityEngine;

public class BattleProfileTestData : ICheatData
{
	public BattleProfileTestData()
	{
	}

	public string Name()
	{
		return "Battle Profile Test";
	}

	public string[] Items()
	{
		return new string[]{"Disable", "Enable"};
	}

	public void Finish(int index)
	{
		if (index == 1)
		{
			// These assignments are never reverted by choosing Disable later. The PlayerPrefs
			// entry also persists across sessions.
			Singleton<CheatService>.GetInstance().CheatTDirServerIndex = 1;
			Singleton<UpdateService>.GetInstance().ChangeApolloServer(0);
			PlayerPrefs.SetString("HighEndBattle", "guided");
            Singleton<NewbieGuideService>.GetInstance().EnableGuide = false;
			SystemSetting.IsGmVisible = true;
			Assets.Scripts.Logic.Boot.Boot.EnableSnakeTrack = false;
		}
	}

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}

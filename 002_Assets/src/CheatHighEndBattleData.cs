using UnityEngine;

public class CheatHighEndBattleData : ICheatData
{
	public CheatHighEndBattleData()
	{
	}

	public string Name()
	{
		return "High End Battle";
	}

	public string[] Items()
	{
		return new string[]{"Default", "Guided"};
	}

	public void Finish(int index)
	{
		// "Guided" stores the value the test runs store (BootBridge); "Default" removes it.
		if (index == 1)
		{
			PlayerPrefs.SetString("HighEndBattle", "guided");
		}
		else
		{
			PlayerPrefs.DeleteKey("HighEndBattle");
		}
	}

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}

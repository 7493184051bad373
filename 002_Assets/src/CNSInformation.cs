/*
 * A radio-button cheat entry whose items are None and three modules; choosing a module makes
 * Finish call that module's print helper.
 */
using Assets.Plugins.Common.CNS.Information;

public class CNSInformation : ICheatData
{
	public CNSInformation()
	{
	}

	public string Name()
	{
		return "CNS Information";
	}

	public string[] Items()
	{
		return new string[]{"None", "WaitingUI", "PopupShow", "NetTextureCacheMemoryUse"};
	}

	public void Finish(int index)
	{
		// Prints the chosen module's state to the log through the helper the module registered.
		CNSPrintInfoHelper.IPrintInfo info = null;
		switch (index)
		{
			case 1:
				info = CNSPrintInfoHelper.printWaitingUI;
				break;
			case 2:
				info = CNSPrintInfoHelper.printPopupShowInfo;
				break;
			case 3:
				info = CNSPrintInfoHelper.printNetTextureCacheMemoryUse;
				break;
		}
		// Index 0, any index past 3, or a helper field that is still null leaves info null, so
		// nothing is printed.
		if (info != null)
		{
			info.OnPrintClick();
		}
	}

	public CheatType GetCheatType()
	{
		return CheatType.RadioButton;
	}
}

/*
 * Singleton that forwards filtered crash text to the event system; Initialize does no setup and
 * just reports success.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Logic.Declare;
using static Assets.Scripts.Logic.Declare.EventDeclare;
using Assets.Scripts.UI;

public class FilterCrashService : MonoSingleton<FilterCrashService>
{
	public override bool Initialize()
	{
		return true;
	}

	public override void Uninitialize()
	{
	}

	public void ReportFilterCrash(string content)
	{
		// Packs the text into a FilterCrashArg and sends it as a CrashFilterReport event.
		FilterCrashArg eventParam = default(FilterCrashArg);
		eventParam.content = content;
		Singleton<EventService>.GetInstance().SendEvent(EventId.CrashFilterReport, eventParam, true);
	}
}

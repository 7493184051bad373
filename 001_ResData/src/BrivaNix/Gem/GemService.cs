/*
 * Implements the service interface by forwarding each call, with its arguments unchanged, to the
 * static GSDK class, and keeps no state of its own.
 */
using System.Collections.Generic;
using com.tencent.gsdk;

namespace BrivaNix.Gem
{
    public class GemService : IGemService
    {
        void IGemService.SetLogEventHandler(LogEventHandler logEventHandler)
        {
            // The handler's Invoke is bound into a GSDK observer delegate, so a null handler fails
            // here rather than when a log arrives.
            GSDK.SetLogObserver(new GSDK.GSDKLogObserver(logEventHandler.Invoke));
        }

        void IGemService.Init(string appId, bool debug, int env)
        {
            // The fourth argument is always 1, so callers cannot choose it.
            GSDK.Init(appId, debug, env, 1);
        }

        void IGemService.Start(string zoneId, string tag, string roomIp)
        {
            GSDK.Start(zoneId, tag, roomIp);
        }

        void IGemService.SetUserName(int accountType, string openId)
        {
            GSDK.SetUserName(accountType, openId);
        }

        void IGemService.End()
        {
            GSDK.End();
        }

        void IGemService.SetEvent(int tag, bool status, string msg, bool authorize, bool finish)
        {
            GSDK.SetEvent(tag, status, msg, authorize, finish);
        }

        void IGemService.ReportEvent(string eventName, Dictionary<string, string> eventParams)
        {
            GSDK.ReportEvent(eventName, eventParams);
        }

		void IGemService.DetectInTimeout()
		{
			// The interface name differs from the GSDK method it forwards to.
			GSDK.TimeOutDetect();
		}

		void IGemService.SetPayEvent(int id, int tag, bool status, string msg)
		{
			GSDK.SetPayEvent(id, tag, status, msg);
		}

    }
}

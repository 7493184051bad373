/*
 * Sets the server login time to 90000 seconds, one day and one hour after the Unix epoch, and
 * checks the current server time and its dates. The default server date reads 09:00 on 2 January,
 * eight hours ahead of the zone-0 reading of 01:00.
 */
using System;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.Network;
using Xunit;

namespace Game.Tests.Framework
{
    public class DateTimeServiceTests
    {
        [Fact]
        public void ServerTimeIsTheLoginValuePlusTheTimeSinceAndReadsInTheServersZone()
        {
            DateTimeService service = Singleton<DateTimeService>.GetInstance();
            service.LoginSvrTime(86400 + 3600);

            ulong sec = service.CurrentServerSec;
            // The one-second range allows for time passing since login.
            Assert.InRange(sec, 90000UL, 90001UL);
            Assert.Equal(new DateTime(1970, 1, 2, 9, 0, 0).AddSeconds(sec - 90000), service.CurrentServerDateTime);
            Assert.Equal(new DateTime(1970, 1, 2, 1, 0, 0).AddSeconds(sec - 90000), service.GetCurrentSvrDateTimeByTimeZone(0));
        }
    }
}

/*
 * Registers a one-shot timer, a looping timer, a per-frame update and an every-second-frame
 * callback, then counts calls over frames of 0.05 seconds. Each Handler records the type of each
 * call it receives, and Count tallies one type.
 */
using System.Collections.Generic;
using Assets.Scripts.Framework.ScheduleService;
using UnityEngine;
using Xunit;

namespace Game.Tests.Framework
{
    public class ScheduleServiceTests
    {
        private class Handler : IScheduleHandler
        {
            public readonly List<ScheduleType> Calls = new List<ScheduleType>();

            public void OnScheduleHandle(ScheduleType type, uint id)
            {
                Calls.Add(type);
            }
        }

        private static int Count(Handler handler, ScheduleType type)
        {
            return handler.Calls.FindAll(t => t == type).Count;
        }

        [Fact]
        public void TimersFireAfterTheirTimeAndUpdatesEachFrameUntilRemoved()
        {
            Handler once = new Handler(), loop = new Handler(), frames = new Handler();
            once.AddTimer(100, false);
            loop.AddTimer(100, true);
            frames.AddUpdate();
            frames.AddFrame(2);

            // After 50 ms nothing has fired. After ten frames, 500 ms in all, the one-shot has
            // fired once and the loop 500 / 100 = 5 times. The update has run 10 times and the
            // frame callback, every second frame, 5 times.
            PlayerLoop.RunFrame(0.05f);
            Assert.Empty(once.Calls);
            for (int i = 0; i < 9; i++)
            {
                PlayerLoop.RunFrame(0.05f);
            }
            Assert.Single(once.Calls);
            Assert.Equal(5, Count(loop, ScheduleType.Timer));
            Assert.Equal(10, Count(frames, ScheduleType.Updator));
            Assert.Equal(5, Count(frames, ScheduleType.Frame));

            loop.RemoveTimer();
            frames.RemoveUpdate();
            // Over two more frames the removed schedules stay at their counts, and the frame
            // callback reaches 6.
            PlayerLoop.RunFrame(0.05f);
            PlayerLoop.RunFrame(0.05f);
            Assert.Equal(5, Count(loop, ScheduleType.Timer));
            Assert.Equal(10, Count(frames, ScheduleType.Updator));
            Assert.Equal(6, Count(frames, ScheduleType.Frame));
            frames.RemoveAllSchedule();
        }
    }
}

/*
 * Keeps every schedule in one list and never deletes from it while calling handlers: removal only
 * sets a flag, and each Run sweeps the flagged entries after its calls. This lets a handler remove
 * schedules, its own or others', from inside OnScheduleHandle without shifting the indices being
 * walked. Update advances an unscaled millisecond clock and a frame counter, then runs the
 * non-late schedules. LateUpdate runs the late ones against the same clock and counter.
 */
using Assets.Plugins.Common;
using UnityEngine;

namespace Assets.Scripts.Framework.ScheduleService
{
    /// <summary>
    /// Calls IScheduleHandler.OnScheduleHandle from the frame loop: a timer after its time in
    /// milliseconds (once, or again each period when it loops), a frame schedule every given number
    /// of frames, an updator every frame. Each schedule gets its own id, passed to the handler with
    /// its type. Timers count unscaled time, so the time scale does not speed them up. A late
    /// schedule runs in LateUpdate instead of Update. Schedules added while others are being
    /// called wait for the next frame.
    /// </summary>
    public class ScheduleService : MonoSingleton<ScheduleService>
    {
        /// <summary>
        /// Next is a time in milliseconds for timers and a frame number for the other types.
        /// </summary>
        private class Schedule
        {
            public uint ID;
            public ScheduleType Type;
            public IScheduleHandler Handler;
            public int Interval;
            public bool Loop;
            public bool Late;
            public double Next;
            public bool Removed;
        }

        private readonly CMList<Schedule> _schedules = new CMList<Schedule>(32, 0);
        /// <summary>
        /// Starts at 1, so 0, which Add returns for a null handler, never names a schedule.
        /// </summary>
        private uint _nextID = 1;
        /// <summary>
        /// Sum of unscaled frame times since the service started; timers compare against this
        /// rather than Time.time.
        /// </summary>
        private double _timeMs;
        private int _frame;

        public override bool Initialize()
        {
            return true;
        }

        public override void Uninitialize()
        {
            _schedules.Clear();
        }

        public uint AddTimer(int milliseconds, bool loop, IScheduleHandler handler)
        {
            return Add(ScheduleType.Timer, handler, milliseconds, loop, false);
        }

        public void RemoveTimer(IScheduleHandler handler)
        {
            Remove(handler, ScheduleType.Timer, false);
        }

        public uint AddFrame(IScheduleHandler handler, int frames = 1, bool late = false)
        {
            return Add(ScheduleType.Frame, handler, frames, true, late);
        }

        public void RemoveFrame(IScheduleHandler handler)
        {
            Remove(handler, ScheduleType.Frame, false);
        }

        public uint AddUpdate(IScheduleHandler handler, bool late = false)
        {
            return Add(ScheduleType.Updator, handler, 1, true, late);
        }

        public void RemoveUpdate(IScheduleHandler handler)
        {
            Remove(handler, ScheduleType.Updator, false);
        }

        public void RemoveAll(IScheduleHandler handler)
        {
            // The type argument is ignored because allTypes matches every schedule of the handler.
            Remove(handler, ScheduleType.Timer, true);
        }

        private uint Add(ScheduleType type, IScheduleHandler handler, int interval, bool loop, bool late)
        {
            if (handler == null)
            {
                Log.LogE("ScheduleService.Add : invalid parameter");
                return 0;
            }
            Schedule schedule = new Schedule();
            schedule.ID = _nextID++;
            schedule.Type = type;
            schedule.Handler = handler;
            // Example: AddFrame(h, 0) stores 1, so when it is added at frame 10 it gets Next 11.
            schedule.Interval = interval < 1 && type != ScheduleType.Timer ? 1 : interval;
            schedule.Loop = loop;
            schedule.Late = late;
            // Example: a 500 ms timer added when _timeMs is 1200 gets Next 1700.
            schedule.Next = type == ScheduleType.Timer ? _timeMs + interval : _frame + schedule.Interval;
            _schedules.Add(schedule);
            return schedule.ID;
        }

        private void Remove(IScheduleHandler handler, ScheduleType type, bool allTypes)
        {
            // This only sets the flag; the entry leaves the list in Run's sweep.
            for (int i = 0; i < _schedules.Count; i++)
            {
                Schedule schedule = _schedules[i];
                if (schedule.Handler == handler && (allTypes || schedule.Type == type))
                {
                    schedule.Removed = true;
                }
            }
        }

        private void Update()
        {
            // The clock moves before Run, so a timer due at 1700 fires on the first Update that
            // brings the sum to 1700 or more.
            _timeMs += Time.unscaledDeltaTime * 1000.0;
            _frame++;
            Run(false);
        }

        private void LateUpdate()
        {
            Run(true);
        }

        private void Run(bool late)
        {
            // n fixes the count at entry, so schedules that handlers add wait for the next Run;
            // the second bound ends the loop early if the list shrinks during a call.
            for (int i = 0, n = _schedules.Count; i < n && i < _schedules.Count; i++)
            {
                Schedule schedule = _schedules[i];
                if (schedule.Removed || schedule.Late != late)
                {
                    continue;
                }
                if (schedule.Type == ScheduleType.Timer)
                {
                    if (_timeMs < schedule.Next)
                    {
                        continue;
                    }
                    // The next time counts from now, not from the old Next: a 100 ms loop checked
                    // at 1730 fires next at 1830, not 1800.
                    schedule.Next = _timeMs + schedule.Interval;
                }
                else
                {
                    if (_frame < schedule.Next)
                    {
                        continue;
                    }
                    schedule.Next = _frame + schedule.Interval;
                }
                // One-shots are flagged before the call, so this Run sweeps them; a handler that
                // adds itself again inside the call gets a new entry with a new id.
                schedule.Removed = !schedule.Loop;
                schedule.Handler.OnScheduleHandle(schedule.Type, schedule.ID);
            }
            // Walking backwards keeps RemoveAt from shifting the entries still to be checked.
            for (int i = _schedules.Count - 1; i >= 0; i--)
            {
                if (_schedules[i].Removed)
                {
                    _schedules.RemoveAt(i);
                }
            }
        }
    }
}

/*
 * Receives scheduled callbacks tagged with the schedule kind and a uint ID.
 */
using UnityEngine;

namespace Assets.Scripts.Framework.ScheduleService
{
    public interface IScheduleHandler
    {
        void OnScheduleHandle(ScheduleType type, uint id);
    }
}

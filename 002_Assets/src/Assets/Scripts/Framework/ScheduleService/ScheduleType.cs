/*
 * Schedule kinds numbered by position: Timer is 0, Frame is 1 and Updator is 2.
 */
using UnityEngine;

namespace Assets.Scripts.Framework.ScheduleService
{
    public enum ScheduleType
    {
        Timer,
        Frame,
        Updator,
    }
}

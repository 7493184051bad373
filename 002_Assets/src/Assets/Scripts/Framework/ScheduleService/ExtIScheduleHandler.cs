/*
 * Extension methods that forward a handler's own scheduling calls to the ScheduleService singleton
 * and pass the handler as owner, so a later Remove can find its schedules by reference. Each Add
 * returns the id the service assigns, which is 0 for a null handler. The Add methods reach the
 * instance without the IsValidate check that guards the Remove methods.
 */
using Assets.Plugins.Common;

namespace Assets.Scripts.Framework.ScheduleService
{
    /// <summary>
    /// Lets a handler schedule itself: handler.AddTimer(ms, loop), AddFrame(frames), AddUpdate()
    /// go to ScheduleService; the Remove calls drop the handler's schedules of that kind, and
    /// RemoveAllSchedule all of them. Removing does nothing once the service is gone.
    /// </summary>
    public static class ExtIScheduleHandler
    {
        /// <summary>
        /// Milliseconds are not clamped, so a timer of zero or less is due at the first run that
        /// checks it.
        /// </summary>
        public static uint AddTimer(this IScheduleHandler handler, int milliseconds, bool loop)
        {
            return MonoSingleton<ScheduleService>.GetInstance().AddTimer(milliseconds, loop, handler);
        }

        public static void RemoveTimer(this IScheduleHandler handler)
        {
            if (MonoSingleton<ScheduleService>.IsValidate())
            {
                MonoSingleton<ScheduleService>.GetInstance().RemoveTimer(handler);
            }
        }

        /// <summary>
        /// The service raises frames below 1 to 1, so AddFrame(h, 0) behaves like the default and
        /// fires on the next frame.
        /// </summary>
        public static uint AddFrame(this IScheduleHandler handler, int frames = 1, bool late = false)
        {
            return MonoSingleton<ScheduleService>.GetInstance().AddFrame(handler, frames, late);
        }

        public static void RemoveFrame(this IScheduleHandler handler)
        {
            if (MonoSingleton<ScheduleService>.IsValidate())
            {
                MonoSingleton<ScheduleService>.GetInstance().RemoveFrame(handler);
            }
        }

        public static uint AddUpdate(this IScheduleHandler handler, bool late = false)
        {
            return MonoSingleton<ScheduleService>.GetInstance().AddUpdate(handler, late);
        }

        public static void RemoveUpdate(this IScheduleHandler handler)
        {
            if (MonoSingleton<ScheduleService>.IsValidate())
            {
                MonoSingleton<ScheduleService>.GetInstance().RemoveUpdate(handler);
            }
        }

        /// <summary>
        /// The service clears timers, frame schedules and updators of this handler alike.
        /// </summary>
        public static void RemoveAllSchedule(this IScheduleHandler handler)
        {
            if (MonoSingleton<ScheduleService>.IsValidate())
            {
                MonoSingleton<ScheduleService>.GetInstance().RemoveAll(handler);
            }
        }
    }
}

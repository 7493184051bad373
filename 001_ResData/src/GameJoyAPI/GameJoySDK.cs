/*
 * Holds shared pieces of the GameJoy API: string names for result and notification events, a
 * generic lazily created singleton base, and a time range with an optional priority and title. The
 * singleton keeps one static instance per closed type T. It creates that instance on first access
 * through instance or GetInstance, runs the virtual Init hook once at creation, and runs UnInit on
 * destruction, after which the next access builds a fresh instance.
 */
using UnityEngine;
using System;
using Google.Protobuf;

namespace GameJoyAPI
{
    public class EventID
    {
        /// <summary>
        /// The event names are public static fields, not const, so they are assignable at run time
        /// rather than compile-time constants.
        /// </summary>
        public static string GAMEJOY_SDK_FEATURE_CHECK_RESULT = "GamejoySDKFeatureCheckResult";
        public static string GAMEJOY_STARTRECORDING_RESULT = "GamejoyStartRecordingResult";
        public static string GAMEJOY_STOPRECORDING_RESULT = "GamejoyStopRecordingResult";
        public static string GAMEJOY_START_JUDGEMENT_RECORDING_RESULT = "GamejoyStartJudgementRecordingResult";
        public static string GAMEJOY_SDK_PERMISSION_CHECK_RESULT = "GamejoySDKPermissionCheckResult";
        public static string GAMEJOY_SDK_CLOSED_JUDGEMENT_NOTIFICATION = "GamejoySDKClosedJudgementNotification";
        public static string GAMEJOY_SDK_FORCESTOP_JUDGEMENT_NOTIFICATION = "GamejoySDKForceStopJudgementNotification";
        public static string GAMEJOY_SHOW_VIDEO_PLAYER_NOTIFICATION = "GamejoyShowVideoPlayerNotification";
        public static string GAMEJOY_VIDEO_SHARE_NOTIFICATION = "GamejoyVideoShareNotification";
    }
    
    /// <summary>
    /// T is expected to derive from Singleton&lt;T&gt;, because CreateInstance and DestroyInstance
    /// cast the instance to Singleton&lt;T&gt; to reach Init and UnInit.
    /// </summary>
    public class Singleton<T> where T : class, new()
    {
        private static T s_instance = null;

        protected Singleton()
        {
        }

        public static void CreateInstance()
        {
            if (s_instance == null)
            {
                // Activator.CreateInstance<T> uses the public parameterless constructor that the
                // new() constraint requires, and Init runs before the instance is handed to any
                // caller.
                s_instance = System.Activator.CreateInstance<T>();
                (s_instance as Singleton<T>).Init();
            }
        }

        public static void DestroyInstance()
        {
            if (s_instance != null)
            {
                (s_instance as Singleton<T>).UnInit();
                // Clearing the field after UnInit means a later access creates and initialises a
                // new instance.
                s_instance = null;
            }
        }

        public static T instance
        {
            get
            {
                if (s_instance == null)
                {
                    CreateInstance();
                }

                return s_instance;
            }
        }

        public static T GetInstance()
        {
            if (s_instance == null)
            {
                CreateInstance();
            }

            return s_instance;
        }
        
        public static bool HasInstance()
        {
            return !(s_instance == null);
        }

        public virtual void Init()
        {

        }

        public virtual void UnInit()
        {

        }
    }
    public struct TimeStamp
    {
        public string title;
        public TimeStampPriority priority;
        public long startTime;
        public long endTime;

        /// <summary>
        /// Priority defaults to TimeStampPriority.None and title to null, and both times are stored
        /// as given.
        /// </summary>
        public TimeStamp(long startTime, long endTime)
        {
            this.startTime = startTime;
            this.endTime = endTime;
            priority = TimeStampPriority.None;
            title = null;
        }

        public TimeStamp(long startTime, long endTime, TimeStampPriority priority, string title)
        {
            this.startTime = startTime;
            this.endTime = endTime;
            this.priority = priority;
            this.title = title;
        }
    }
}

/*
 * Plays an audio event again after each length of a named animation clip, as long as that clip is
 * still playing. StartAnimationSound finds the clip, starts a timer with the schedule service and
 * plays the sound at once. Each matching timer tick plays it again, and the timer is removed once
 * the clip stops or StopAnimationSound runs.
 */
using System.Collections;
using UnityEngine;
using Assets.Scripts.Framework.AudioService;
using Assets.Scripts.Framework.ScheduleService;
using Assets.Plugins.Common;

public class AnimationSound : MonoBehaviour, IScheduleHandler
{
    private Animation _animationCpt;
    private string _targetAnimation;
    private string _audioName;
    private uint _scheduleID;

    public AnimationSound ()
    {
    }

    public void StartAnimationSound(Animation animationCpt, string targetAnimation, string audioName)
    {
        _animationCpt = animationCpt;
        _targetAnimation = targetAnimation;
        _audioName = audioName;

        IEnumerator it = _animationCpt.GetEnumerator();
        while (it.MoveNext())
        {
            AnimationState state = (AnimationState)it.Current;
            if (_targetAnimation.Equals(state.name))
            {
                // Called before adding a new timer, so restarting does not depend on an earlier
                // StopAnimationSound.
                MonoSingleton<ScheduleService>.GetInstance().RemoveTimer(this);
                // The period is the clip length in milliseconds, so a 1.5 s clip gives 1500.
                _scheduleID = MonoSingleton<ScheduleService>.GetInstance().AddTimer((int)(state.length*1000), true, this);
                CheckVoice();
                break;
            }
        }
    }

    public void StopAnimationSound()
    {
        _scheduleID = 0;
        MonoSingleton<ScheduleService>.GetInstance().RemoveTimer(this);
    }

    public void OnScheduleHandle(ScheduleType type, uint id)
    {
        // Only the id from the latest start counts; after a stop it is 0, so stray ticks are
        // ignored.
        if (type == ScheduleType.Timer && _scheduleID == id)
        {
            CheckVoice();
        }
    }

    private void CheckVoice()
    {
        if (!string.IsNullOrEmpty(_audioName) && _animationCpt != null && !string.IsNullOrEmpty(_targetAnimation))
        {
            if (_animationCpt.IsPlaying(_targetAnimation))
            {
                MonoSingleton<AudioService>.GetInstance().PostEvent(_audioName,0);
            }
            else
            {
                _scheduleID = 0;
                MonoSingleton<ScheduleService>.GetInstance().RemoveTimer(this);
            }
        }
    }
}

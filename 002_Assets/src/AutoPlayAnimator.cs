/*
 * Plays one Animator state on layer 0, either as soon as the object is enabled or after DelayTime
 * seconds. It then watches that layer and calls the finish callback once normalized time reaches
 * 1. The delay counter is reset only on enable, so after one delayed play the state is not
 * replayed until the object is enabled again.
 */
using UnityEngine;

public class AutoPlayAnimator : MonoBehaviour
{
    public bool IsPlaying;
    public float DelayTime = 0f;
    public string StateName;
    public Animator AnimatorCpt;
    private float _passTime;

    System.Action _finishCallback;

    public void SetFinishCallback(System.Action finishCallback)
    {
        _finishCallback = finishCallback;
    }

    void OnEnable()
    {
        if (DelayTime == 0f)
        {
            Play();
        }
        else
        {
            _passTime = 0f;
        }
    }

    void Update()
    {
        if (AnimatorCpt == null)
        {
            return;
        }

        if (!IsPlaying)
        {
            if (_passTime < DelayTime)
            {
                _passTime += Time.deltaTime;
                if (_passTime >= DelayTime)
                {
                    Play();
                }
            }
        }
        else
        {
            var animatorState = AnimatorCpt.GetCurrentAnimatorStateInfo(0);
            // normalizedTime counts whole passes through the state, so reaching 1 means the first
            // pass has ended.
            if (animatorState.normalizedTime >= 1f)
            {
                IsPlaying = false;

                if(_finishCallback != null)
                {
                    _finishCallback();
                }
            }
        }
    }

    public void Play()
    {
        if (AnimatorCpt && !string.IsNullOrEmpty(StateName))
        {
            AnimatorCpt.Play(StateName, 0);
            IsPlaying = true;
        }
    }
}

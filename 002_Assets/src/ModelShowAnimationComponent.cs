/*
 * Reacts to model-show events by playing one of three clips on the hero model's Animation
 * component and then waiting for it to finish. On load it resets the model, then plays clip 0 when
 * show time is requested or clip 2 otherwise; a paused or black show plays nothing. A global
 * coroutine polls once per frame until the animation stops or 10 seconds pass, then cross-fades to
 * idle, sends MSE_OnPerformed and clears the playing mark. Only one coroutine id is tracked, and
 * starting a new wait stops the previous one.
 */
using System.Collections;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.AssetService;
using Assets.Scripts.Framework.CoroutinesService;
using Assets.Scripts.Framework.UI;

public class ModelShowAnimationComponent : ModelShowComponentBase
{
    private uint runningCoroutineId;
    /// <summary>
    /// Index 2 is the idle clip, used as the fallback and as the rest pose.
    /// </summary>
    private static readonly string[] AniNames = new string[] { "idle_show", "idle_show_2", "idle" };
    public ModelShowAnimationComponent(UIModelShowWidget parent) : base(parent) { }

    public override void OnEvent(ModelShowEvent evt, object args)
    {
        switch (evt)
        {
            case ModelShowEvent.MSE_OnLoaded:
                OnLoaded();
                break;
            case ModelShowEvent.MSE_OnPlayShowTime:
                int index = 0;
                // Any argument that is not an int falls back to clip 0.
                if(args is int)
                {
                    index = (int)args;
                }
                PlayShowTime(index);
                break;
            case ModelShowEvent.MSE_OnDisable:
                OnDisable();
                break;
        }
    }

    void OnDisable()
    {
        StopAnimation();
    }

    private void OnLoaded()
    {
        StopAnimation();
        if (_parent.ShowParam.pauseOnStart || _parent.ShowParam.isBlack)
        {

        }
        else if (_parent.ShowParam.playShowtime)
        {
            PlayShowTime(0);
        }
        else
        {
            PlayShowTime(2);
        }
    }

    public void PlayShowTime(int index = 0)
    {
        if (_parent == null || _parent.HeroAsset == null || _parent.HeroAsset.AnimationCpt == null)
            return;

        ModelAsset asset = _parent.HeroAsset;
        // index must be 0 to 2, or the array lookup throws.
        string animationName = AniNames[index];
        if (asset.AnimationCpt.GetClip(animationName) != null)
        {
            _parent.ShowParam.MarkPlaying(true);
            asset.AnimationCpt.Play(animationName, UnityEngine.PlayMode.StopAll);
            StartWaitAnimationCoroutine();
        }
        else
        {
            // When the clip is missing, the model cross-fades to idle and reports performed at
            // once, without marking itself as playing.
            var idleName = AniNames[2];
            _parent.HeroAsset.AnimationCpt.CrossFade(idleName, 0.3f);
            _parent.SendEvent(ModelShowEvent.MSE_OnPerformed);
        }
    }

    public void StopAnimationTask()
    {
        if (runningCoroutineId != 0)
        {
            MonoSingleton<CoroutinesService>.GetInstance().StopGlobalCoroutine(runningCoroutineId);
            runningCoroutineId = 0;
        }
    }

    public void StopAnimation()
    {
        StopAnimationTask();
        if (_parent.HeroAsset != null && _parent.HeroAsset.AnimationCpt != null)
        {
            // Playing idle, sampling, then stopping poses the model from the idle clip and leaves
            // no animation running.
            _parent.HeroAsset.AnimationCpt.Play(AniNames[2], UnityEngine.PlayMode.StopAll);
            _parent.HeroAsset.AnimationCpt.Sample();
            _parent.HeroAsset.AnimationCpt.Stop();
        }
    }

    public void StartWaitAnimationCoroutine()
    {
        // Any earlier wait is stopped first, so only one coroutine ever reports completion.
        StopAnimationTask();
        runningCoroutineId = MonoSingleton<CoroutinesService>.GetInstance().StartGlobalCoroutine(WaitAnimationTask());
    }

    IEnumerator WaitAnimationTask()
    {
        float time = UnityEngine.Time.time;
        while (true)
        {
            // Yielding first delays the first check to the next frame, after Play has taken
            // effect.
            yield return null;
            bool finished = false;

            // The 10-second cap ends the wait even if the clip is still playing.
            if(UnityEngine.Time.time - time > 10f)
            {
                finished = true;
            }
            else if (_parent.HeroAsset != null && _parent.HeroAsset.AnimationCpt != null && !_parent.HeroAsset.AnimationCpt.isPlaying)
            {
                finished = true;
            }

            if(finished)
            {
                // If the model has gone away, no event is sent and the id is left as is, but the
                // playing mark is still cleared.
                if (_parent.HeroAsset != null && _parent.HeroAsset.AnimationCpt != null)
                {
                    var idleName = AniNames[2];
                    _parent.HeroAsset.AnimationCpt.CrossFade(idleName, 0.3f);
                    runningCoroutineId = 0;
                    _parent.SendEvent(ModelShowEvent.MSE_OnPerformed);
                }
                _parent.ShowParam.MarkPlaying(false);
                break;
            }
        }
    }
}

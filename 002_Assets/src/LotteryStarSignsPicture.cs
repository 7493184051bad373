/*
 * Fades a picture in and out by tinting its mesh renderer's material with an alpha read from
 * animation curves, and each fade lasts until the time of its curve's last key. Callers set the
 * renderer and then start a fade with a callback. Update advances the active fade and fires the
 * fade-in callback at half its duration and the fade-out callback at its end. None and the two End
 * states leave Update idle.
 */
using System;
using UnityEngine;

public class LotteryStarSignsPicture : MonoBehaviour
{
    public AnimationCurve fadeInCurve;
    public AnimationCurve fadeOutCurve;
    private MeshRenderer _pictureMr;
    private float _fadedTime;
    private float _fadeInTotalTime;
    private float _fadeOutTotalTime;
    private LotteryStarSignsPicture.State _curState;
    private Action _fadeInEndHandler;
    private Action _fadeOutEndHandler;

  protected enum State
  {
    None,
    FadeIning,
    FadeInEnd,
    FadeOuting,
    FadeOutEnd,
  }

    public void SetMeshRenderer(MeshRenderer renderer)
    {
        this._pictureMr = renderer;
    }

    public void BeginFadeInAni(Action endhandler)
    {
        this._fadeInEndHandler = endhandler;
        this._curState = State.FadeIning;
        this._fadedTime = 0.0f;
    }

    public void BeginFadeOutAni(Action handler)
    {
        this._curState = State.FadeOuting;
        this._fadedTime = 0.0f;
        this._fadeOutEndHandler = handler;
    }

    public void ForceFadeOut()
    {
        // Stops any running fade without changing the current tint or calling a pending fade-out
        // callback.
        this._curState = State.FadeOutEnd;
    }

    private void Start()
    {
        // Durations are cached once from the last keyframe: a final fade-in key at 2 s makes the
        // fade-in run 2 s and its callback fire once 1 s has passed.
        if (this.fadeInCurve != null)
            this._fadeInTotalTime = this.fadeInCurve.keys[this.fadeInCurve.length - 1].time;
        if (this.fadeOutCurve == null)
            return;
        this._fadeOutTotalTime = this.fadeOutCurve.keys[this.fadeOutCurve.length - 1].time;
    }

    private void Update()
    {
        if (this._curState == State.None || this._curState == State.FadeInEnd || this._curState == State.FadeOutEnd)
            return;
        if (this._curState == State.FadeIning)
        {
            // Without a renderer the fade-in does not advance, so its timer waits until
            // SetMeshRenderer is called.
            if ((UnityEngine.Object)this._pictureMr == (UnityEngine.Object)null)
                return;
            this._fadedTime += Time.deltaTime;
            // Renderer.material gives this renderer its own material instance, so the tint changes
            // only this picture.
            this._pictureMr.material.SetColor("_TintColor", new Color(0.5f, 0.5f, 0.5f, 0.5f * this.fadeInCurve.Evaluate(this._fadedTime)));
            if (this._fadeInEndHandler != null && (double)this._fadedTime >= (double)this._fadeInTotalTime / 2.0 && (UnityEngine.Object)this._pictureMr != (UnityEngine.Object)null && this._fadeInEndHandler != null)
            {
                this._fadeInEndHandler();
                // Cleared after firing so the callback runs once per BeginFadeInAni.
                this._fadeInEndHandler = (Action)null;
            }
            if ((double)this._fadedTime < (double)this._fadeInTotalTime)
                return;
            this._curState = State.FadeInEnd;
        }
        else
        {
            if (this._curState != State.FadeOuting || (UnityEngine.Object)this._pictureMr == (UnityEngine.Object)null)
                return;
            this._fadedTime += Time.deltaTime;
            this._pictureMr.material.SetColor("_TintColor", new Color(0.470588237f, 0.435294119f, 0.3490196f, 0.5f * this.fadeOutCurve.Evaluate(this._fadedTime)));
            if ((double)this._fadedTime < (double)this._fadeOutTotalTime)
                return;
            this._curState = State.FadeOutEnd;
            // The callback is taken and cleared before it runs, so a callback that starts another
            // fade-out keeps the handler it passes in.
            Action endHandler = this._fadeOutEndHandler;
            this._fadeOutEndHandler = (Action)null;
            if (endHandler == null)
                return;
            endHandler();
        }
    }

    private void OnDestroy()
    {
        this._fadeInEndHandler = (Action) null;
        this._fadeOutEndHandler = (Action) null;
    }
}

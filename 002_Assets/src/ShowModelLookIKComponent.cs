/*
 * Drives the loaded hero's look-at IK and its spring-bone dynamics. On load it fetches the IK when
 * allowed and parks it at once, then takes the first SpringRoot and leaves it still with a ratio
 * of 0. A tap aims the IK at a point near the hit and schedules a second aim one second later.
 * Rotating or starting a show stops the IK, and rotating also sets the spring dynamics to full and
 * starts a coroutine that fades them back to 0. The coroutine ids are 0 when nothing has been
 * started or after a stop.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.CoroutinesService;
using Assets.Scripts.Framework.GFX.RenderAdapter;
using Assets.Scripts.Framework.UI;
using UnityEngine;
using System.Collections;

public class ShowModelLookIKComponent : ModelShowComponentBase
{
    private LookIK _lookIK;
    private Transform _lookTarget;
    /// <summary>
    /// Id of the last DelayLookBack started; only StopLookCoroutine resets it to 0.
    /// </summary>
    private uint lookCoroutineId;
    private SpringRoot springTarget;
    /// <summary>
    /// Id of the running DelayLoseDynamic; the coroutine clears it itself when it ends.
    /// </summary>
    private uint dynamicCoroutineId;

    public ShowModelLookIKComponent(UIModelShowWidget parent) : base(parent)
    {
    }

    public override void OnEvent(ModelShowEvent evt, object args)
    {
        switch (evt)
        {
            case ModelShowEvent.MSE_OnLoaded:
                OnLoaded();
                break;
            case ModelShowEvent.MSE_OnPlayShowTime:
                ForceStopLookIK();
                break;
            case ModelShowEvent.MSE_OnTap:
                if (args is RaycastHit)
                {
                    OnTap((RaycastHit)args);
                }
                break;
            case ModelShowEvent.MSE_OnRotate:
                ForceStopLookIK();
                // Each rotation restores full dynamics and restarts the fade, so rotating
                // repeatedly keeps resetting the two-second wait.
                if (springTarget != null)
                {
                    springTarget.dynamicRatio = 1f;
                    if (dynamicCoroutineId != 0)
                    {
                        MonoSingleton<CoroutinesService>.GetInstance().StopGlobalCoroutine(dynamicCoroutineId);
                    }
                    dynamicCoroutineId = MonoSingleton<CoroutinesService>.GetInstance().StartGlobalCoroutine(DelayLoseDynamic());
                }
                break;
            default:
                break;
        }
    }

    private void OnTap(RaycastHit hit)
    {
        // Taps are ignored while a show is playing, in black silhouette mode, or when no IK was
        // obtained.
        if (_lookIK != null && _parent.ShowParam._status_playingShow == false && _parent.ShowParam.isBlack == false)
        {
            // The look point is the hit point moved 1.5 units along z, e.g. (0,1,0) becomes
            // (0,1,1.5).
            var lookSrc = hit.point + new Vector3(0f, 0f, 1.5f);
            // A nonzero id means an earlier tap's coroutine was started; it is stopped so its
            // delayed aim cannot fire, and the target is set without the extra flag that a first
            // tap passes.
            if (lookCoroutineId != 0)
            {
                StopLookCoroutine();
                _lookIK.enabled = true;
                _lookIK.SetTarget(lookSrc);
            }
            else
            {
                _lookIK.enabled = true;
                _lookIK.SetTarget(lookSrc, true);
            }

            // After one second the same point is set again, with both flags true.
            lookCoroutineId = MonoSingleton<CoroutinesService>.GetInstance().StartGlobalCoroutine(DelayLookBack(lookSrc, 1f));
        }
    }

    private void StopLookCoroutine()
    {
        if (lookCoroutineId != 0)
        {
            MonoSingleton<CoroutinesService>.GetInstance().StopGlobalCoroutine(lookCoroutineId);
            lookCoroutineId = 0;
        }
    }

    private void OnLoaded()
    {
        if (_parent == null || _parent.HeroAsset == null || _parent.HeroAsset.Go == null || _parent.ShowParam == null)
        {
            return;
        }

        if (_parent.ShowParam.enableLookIK && _parent.ShowParam.resInfo.ForceCloseIK == false)
        {
            var crs = _parent.HeroAsset.Go.GetComponentInChildren<CharacterRenderAdapter>();
            if (crs != null)
            {
                _lookIK = crs.EnableLookIK();
                // The IK is parked right after it is enabled, so the model looks at nothing until
                // it is tapped.
                ForceStopLookIK();
            }
        }

        // Inactive objects are searched too; only the first SpringRoot is used.
        var srs = _parent.HeroAsset.Go.GetComponentsInChildren<SpringRoot>(true);
        if (srs != null && srs.Length > 0)
        {
            springTarget = srs[0];
            if (springTarget != null)
            {
                springTarget.enabled = true;
                springTarget.dynamicRatio = 0;
            }
        }
    }

    private void ForceStopLookIK()
    {
        if (_lookIK != null)
        {
            StopLookCoroutine();
            // The target is moved far away, to (99999,99999,99999), before the IK is disabled.
            _lookIK.SetTarget(Vector3.one * 99999f, true);
            _lookIK.enabled = false;
        }
    }

    IEnumerator DelayLookBack(Vector3 lookpt, float delayTime)
    {
        yield return new WaitForSeconds(delayTime);

        if (_lookIK != null)
        {
            _lookIK.SetTarget(lookpt, true, true);
        }
    }

    private IEnumerator DelayLoseDynamic()
    {
        yield return new WaitForSeconds(2f);

        // After the two-second wait, each frame subtracts the frame time. Starting from 1 at 60
        // fps, that is about 0.0167 per frame, so the ratio drops below 0.05 after roughly 57
        // frames and snaps to 0.
        while (true)
        {
            yield return null;

            if (springTarget != null)
            {
                springTarget.dynamicRatio -= Time.deltaTime;

                if (springTarget.dynamicRatio < 0.05f)
                {
                    springTarget.dynamicRatio = 0f;
                    dynamicCoroutineId = 0;
                    break;
                }
            }
            else
            {
                // If the spring root is gone, the id is cleared and the loop ends.
                dynamicCoroutineId = 0;
                break;
            }
        }
    }
}

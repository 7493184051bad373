/*
 * Keeps a head-top UI element over a world object and fades its widgets by the object's distance
 * to the player. Once EnableUpdate has run, each LateUpdate projects the followed position to
 * screen space through the main camera and back into world space through the UI camera. It then
 * derives an alpha: 0 behind the camera or beyond HeadUIVisibleDistance, and a ramp over the last
 * HeadUIFadeInOutDistance units. Widgets are written only when that alpha changes by more than
 * 0.01.
 */
using UnityEngine;
using Assets.Plugins.Common;
using System.Collections.Generic;

/// <summary>
/// 场景对象头顶UI管理器
/// </summary>
public class SceneHeadUIUpdator : MonoBehaviour {

    public bool Enable;
    public Transform FollowTrans;
    public Transform PlayerTrans;
    public Vector3 Offset;
    public List<string> NoAlphaUpdateNames;

    /// <summary>
    /// Added on top of the caller's Offset before projection.
    /// </summary>
    public Vector3 ConstOffset = new Vector3(0f, 0.2f, 0f);
    public float HeadUIVisibleDistance = 20f;
    public float HeadUIFadeInOutDistance = 10f;
    /// <summary>
    /// A sentinel outside 0..1, so the first enabled frame always writes alpha. DisableUpdate
    /// restores it.
    /// </summary>
    public float _lastAlpha = -999f;
    public UIWidget[] _uiWidgets;

    void Start () {
        _uiWidgets = GetComponentsInChildren<UIWidget>(true);
    }

    public void ReCatchWeiget()
    {
        // Re-collects widgets, inactive ones included, after the hierarchy changes; Start does the
        // same once.
        _uiWidgets = GetComponentsInChildren<UIWidget>(true);
    }

    public void ChangeFollowTrans(Transform followTrans)
    {
        if(followTrans != null)
        {
            FollowTrans = followTrans;
        }
        else
        {
            Log.LogE("ChangeFollowTrans followTrans nil");
        }
    }

  public void EnableUpdate(Transform followTrans, Transform playerTrans, Vector3 offset)
    {
        PlayerTrans = playerTrans;
        FollowTrans = followTrans;
        Offset = offset;
        Enable = true;
    }

    public void DisableUpdate()
    {
        Enable = false;
        FollowTrans = null;
        PlayerTrans = null;
        _lastAlpha = -999f;
    }


    

    public void LateUpdate()
    {
        if (!Enable)
        {
            return;
        }
        var tempAlpha = 1f;
        if (FollowTrans != null && Camera.main != null && UICamera.currentCamera != null)
        {
            var screenPos = Camera.main.WorldToScreenPoint(FollowTrans.position + Offset + ConstOffset);
            // A negative z means the point lies behind the main camera, so the element is hidden
            // and not moved.
            if (screenPos.z >= 0f)
            {
                screenPos.z = 0;
                var worldPos = UICamera.currentCamera.ScreenToWorldPoint(screenPos);
                worldPos.z = 0;
                transform.ExtSetPosition(worldPos);
            }
            else
            {
                tempAlpha = 0f; //in main player look back
            }
        }

        if (FollowTrans != null && PlayerTrans != null && tempAlpha > 0f)
        {
            var distance = Vector3.Distance(FollowTrans.position, PlayerTrans.position);
            var realDistance = HeadUIVisibleDistance - distance;
            if (realDistance > 0)
            {
                if (realDistance >= HeadUIFadeInOutDistance)
                {
                    tempAlpha = 1f;
                }
                else
                {
                    // With the defaults, distance 15 gives realDistance 5 and alpha 5 / 10 = 0.5.
                    // A distance of 10 or less gives 1, and 20 or more gives 0.
                    tempAlpha = realDistance / HeadUIFadeInOutDistance;
                }
            }
            else
            {
                tempAlpha = 0f;
            }
        }


        if (Mathf.Abs(tempAlpha - _lastAlpha) > 0.01)
        {
            if (_uiWidgets != null)
            {
                var len = _uiWidgets.Length;
                for (int i = 0; i < len; i++)
                {
                    var uiWeiget = _uiWidgets[i];
                    // Widgets change only when NoAlphaUpdateNames is set. Those whose GameObject
                    // name appears in it keep their own alpha.
                    if (uiWeiget != null && NoAlphaUpdateNames != null
                        && uiWeiget.gameObject != null && !NoAlphaUpdateNames.Contains(uiWeiget.gameObject.name))
                    {
                        uiWeiget.alpha = tempAlpha;
                    }
                }
            }
            _lastAlpha = tempAlpha;
        }
    }
}

/*
 * Keeps a UI element over a moving world object. EnterUIFollow stores the targets, and each Update
 * projects the followed position through the main camera's viewport into the UI camera's world
 * space, hiding _hideGo while the target is off screen.
 */
using Assets.Plugins.Common;
using UnityEngine;

public class CutSceneUIFollow : MonoBehaviour
{
    #region Field

    Transform RootTf;
    Transform _followTrans;
    Vector3 _offset;
    GameObject _hideGo;

    #endregion

    #region API

    public void EnterUIFollow(Transform rootTf, Transform followTrans, Vector3 offset, GameObject hideGO)
    {
        RootTf = rootTf;
        _followTrans = followTrans;
        _offset = offset;
        // The offset is given in thousandths of a world unit; for example (0, 1500, 0) becomes (0,
        // 1.5, 0).
        _offset = new Vector3(_offset.x / 1000f, _offset.y / 1000f, _offset.z / 1000f);
        _hideGo = hideGO;
    }


    #endregion

    #region MonoBehaviour

    // Update is called once per frame
    void Update()
    {
        // Nothing happens until EnterUIFollow has set the targets and both cameras exist.
        if (_followTrans == null || Camera.main == null || UICamera.currentCamera == null || _hideGo == null)
            return;

        // Visibility is tested on the position without the offset, while placement uses the offset
        // position.
        if (IsInView(_followTrans.position))
        {
            _hideGo.SetActive(true);
            Vector3 viewPos = Camera.main.WorldToViewportPoint(_followTrans.position + _offset);
            Vector3 uiPos = UICamera.currentCamera.ViewportToWorldPoint(viewPos);
            // z is zeroed to put the element on the UI plane.
            uiPos = new Vector3(uiPos.x, uiPos.y, 0f);
            RootTf.ExtSetPosition(uiPos);
        }
        else
        {
            _hideGo.SetActive(false);
        }
    }

    #endregion

    #region Method

    // 检测是否在屏幕里面
    bool IsInView(Vector3 worldPos)
    {
        var camTransform = Camera.main.transform;
        var viewPos = Camera.main.WorldToViewportPoint(worldPos);
        Vector3 dir = worldPos - camTransform.position;
        Vector2 posInViewport = viewPos;
        float dot = Vector3.Dot(camTransform.forward, dir.normalized);

        // The forward dot check rejects points behind the camera, which can still project inside
        // the 0..1 viewport range.
        if (dot > 0 &&
            posInViewport.x >= 0 && posInViewport.x <= 1 &&
            posInViewport.y >= 0 && posInViewport.y <= 1)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    #endregion

}

using UnityEngine;

/// <summary>
/// Attaching this script to a camera makes it orthographic and keeps its
/// orthographic size matched to half the height of its viewport on screen.
/// </summary>

[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
[AddComponentMenu("NGUI/UI/Orthographic Camera")]
public class UIOrthoCamera : MonoBehaviour
{
    private Camera mCam;
    private Transform mTrans;

    void Start()
    {
        mCam = GetComponent<Camera>();
        mTrans = transform;
        mCam.orthographic = true;
    }

    void Update()
    {
        // Viewport height in pixels times half, scaled; e.g. full rect on a 720-pixel screen with
        // scale 1 gives size 360.
        float screenSize = mCam.rect.yMin * Screen.height;
        float screenSize2 = mCam.rect.yMax * Screen.height;
        float res = (screenSize2 - screenSize) * 0.5f * mTrans.lossyScale.y;

        // The size is written only when it differs, to avoid a change on every frame.
        if (!Mathf.Approximately(mCam.orthographicSize, res))
        {
            mCam.orthographicSize = res;
        }
    }
}

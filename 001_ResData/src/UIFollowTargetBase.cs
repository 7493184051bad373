/*
 * Keeps a UI widget placed over a followed point by projecting that point through a scene camera
 * onto a UI camera. Calculate runs from OnEnable, and from LateUpdate when autoUpdate is set. It
 * computes the wanted position into changedPosition and then writes it to the transform through
 * PenaltySetPosition. Subclasses supply the target through hasTarget, targetPosition and
 * IsTargetVisible. An optional UIPanel gets a depth from the projected position so that
 * overlapping widgets sort.
 */
using UnityEngine;

/// <summary>
/// Tween the object's position to be on top of the UI element specified.
/// </summary>
public class UIFollowTargetBase : MonoBehaviour
{
    public enum FollowType
    {
        follow2D,//-----------以屏幕坐标追踪
        follow3D,//-----------以3d坐标追踪
    }

    public FollowType type = FollowType.follow2D;
    public Camera gameCamera;//------场景里的camera（指向场景里的role进行追踪时使用）
    public Camera uiCamera;//--------ui的camera（挂在玩家身上时使用）

    private bool mIsVisible;
    public float offsetY = 0;
    public float offsetX = 0;
    public float offsetZ = 0;
    public Vector3 targetOffset = new Vector3(0,0,0);
    public Vector3 changedPosition;
    public Quaternion changedRotation;
    public bool useLerp = false;
    public bool lookAtCamera = false;
    public bool resetDepth = false;
    private bool isFirstLerp = false;
    public float lerpSpeed = 7f;
    public bool useIndividualPanel = false;
    public bool floorToIntIn3D = true;
    public bool autoUpdate = true;
    public bool penaltySetPosition = true;
    public int individualPanelDepthStart = 1000;
    private UIPanel individualPanel;
    private int mLastCalculateFrame = 0;

    public bool isLockYAxis = false;
    public bool alwaysMainCamera = false;

    private Vector3 _worldOffset = Vector3.zero;

    private Transform mTrans;
    private void SetPosition(Vector3 worldPos)
    {
        changedPosition = worldPos;
    }

    /// <summary>
    /// Writes the transform only when the move is larger than 0.01 units (squared distance above
    /// 0.0001), or on every call when penaltySetPosition is off. For example, a 0.005 shift gives
    /// 0.000025 and is ignored.
    /// </summary>
    private void PenaltySetPosition()
    {
        // add bigger diffïżœ?就这样来避免误差了...
        if (!penaltySetPosition || (mTrans.position - changedPosition).sqrMagnitude > 0.0001f)
            mTrans.position = changedPosition;
    }

    /// <summary>
    /// Cache the transform.
    /// </summary>

    void Awake() { mTrans = transform; }
    /// <summary>
    /// Sets the same cache as Awake, so mTrans is ready if Calculate is called first.
    /// </summary>
    public void Init()
    {
        mTrans = transform;
    }

    /// <summary>
    /// Perform the tweening operation.
    /// </summary>

    void LateUpdate() { if (autoUpdate) Calculate(); }

    /// <summary>
    /// Reuses an existing UIPanel or, with useIndividualPanel, adds one for Calculate to give a
    /// depth. Calculating at once places the widget before its first LateUpdate.
    /// </summary>
    void OnEnable()
    {
        isFirstLerp = false;
        individualPanel = this.gameObject.GetComponent<UIPanel>();
        if (useIndividualPanel && individualPanel == null)
        {
            individualPanel = this.gameObject.AddComponent<UIPanel>();
        }
        Calculate();
    }

    /// <summary>
    /// With these defaults, follow2D never moves the widget, because hasTarget is false.
    /// </summary>
    protected virtual bool hasTarget => false;
    protected virtual Vector3 targetPosition => Vector3.zero;

    protected virtual bool IsTargetVisible()
    {
        return true;
    }

    /// <summary>
    /// Calculate the target position and tween to it.
    /// </summary>
    public void Calculate()
    {
        // Several calls in one frame, such as OnEnable plus LateUpdate, do the work once. The
        // frame stamp is set only at the end, so the early return below leaves it unset.
        if (mLastCalculateFrame == Time.frameCount) return;

        // Starting from the current position keeps changedPosition matching the transform if a
        // branch exits early.
        SetPosition(mTrans.position);
        if (alwaysMainCamera)
        {
            gameCamera = Camera.main;
        }
        if (type == FollowType.follow2D)
        {
            #region follow2d
            if(gameCamera == null)
            {
                gameCamera = Camera.main;
            }
            if (null == gameCamera || !hasTarget || null == uiCamera)
            {
                return;
            }

            float zValue = mTrans.localPosition.y;

            // Figure out the screen position of the target
            Vector3 screenPos = gameCamera.WorldToViewportPoint(targetPosition + targetOffset + _worldOffset);
            // Viewport z is the distance in front of the game camera, so z at or below 0 means the
            // target is behind it.
            bool visible = screenPos.z > 0f;

            if (visible && IsTargetVisible())
            {
                // We want the widget to tween, so just set the position appropriately
                screenPos = uiCamera.ViewportToWorldPoint(screenPos);
                screenPos.x += offsetX * mTrans.lossyScale.x;
                screenPos.y += isLockYAxis ? 0 : offsetY * mTrans.lossyScale.y;

                if (individualPanel != null)
                {
                    // Depth is the start minus the truncated z from the UI camera mapping. For
                    // example, z 5.7 with start 1000 gives 995.
                    individualPanel.depth = individualPanelDepthStart - (int)(screenPos.z * 1f);
                }
                screenPos.z = 0;

                SetPosition(screenPos);
            }
            else
            {
                // Parks the widget far off screen instead of deactivating it, so this component
                // stays enabled and keeps calculating.
                SetPosition(new Vector3(10000, 0, 10000));
            }
            #endregion
        }
        else 
        {
            #region follow3d
            Vector3 screenPos = targetPosition;
            if (gameCamera == null || uiCamera == null)
            {
                // Without both cameras, the raw world position is used, and Camera.main fills both
                // fields for later frames and for the depth step.
                gameCamera = uiCamera = Camera.main;
            }
            else
            {
                screenPos = uiCamera.ViewportToWorldPoint(gameCamera.WorldToViewportPoint(targetPosition));
            }

            screenPos.x += offsetX * mTrans.lossyScale.x;
            screenPos.y += isLockYAxis ? 0 : offsetY * mTrans.lossyScale.y;
            screenPos.z = 0;

            SetPosition(screenPos);

            if (resetDepth)
            {
                if (individualPanel != null)
                {
                    // Farther widgets get a more negative depth; a squared distance of 100 gives
                    // depth -100.
                    individualPanel.depth = -(int)(screenPos - gameCamera.transform.position).sqrMagnitude;
                }
            }
            #endregion
        }

        PenaltySetPosition();
        mLastCalculateFrame = Time.frameCount;
    }

    // inner interface
    public void SetUICamera(Camera camera)
    {
        uiCamera = camera;
    }

    /// <summary>
    /// Added to the target's world position before projection; only the follow2D path uses it.
    /// </summary>
    public void SetWorldOffset(Vector3 offset)
    {
        _worldOffset = offset;
    }
}

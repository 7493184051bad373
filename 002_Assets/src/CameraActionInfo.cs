/*
 * Holds the settings and working state for one camera action, with no behavior of its own. It
 * covers begin and end look settings, a trigger box and circle trigger, zoom distance and pitch
 * limits, pinch and drag speeds, and two sets of rotation, distance and direction: the set target
 * and the target the camera is tracing toward.
 */
using XLua;
using UnityEngine;

public class CameraActionInfo
{
    public CameraLookInfo BeginLookInfo;
    public CameraLookInfo EndLookInfo;
    public BoxInfo Box;
    public int ActiveTriggerCount;
    public NormalCameraType CamerType;
    public bool InCircleTrigger;
    public Vector3 CircleTriggerCenter;
    public Vector3 CenterToTargetBeginDir;
    public Vector3 RotateFollowCenter;
    public Vector3 RotateFollowCenterToTargetLastDir = new Vector3(9999, 9999, 9999);

    // 镜头缩放的距离
    public float CamMinDistance = 3.25f;
    public float CamMaxDistance = 10;
    // 镜头模式为action时，人物建议缩放
    public float CamMinXRotate = -15.0f;
    public float CamMaxXRotate = 25.0f;

    // 镜头进行放大和拖拽的速度
    public float PinchDisSpeed = 6f;
    public float DragXSpeed = 16f;
    public float DragYSpeed = 9.6f;
    /// <summary>
    /// The per-pixel drag speeds start at the same values as DragXSpeed and DragYSpeed.
    /// </summary>
    public float DragXSpeedInPixel = 16f;
    public float DragYSpeedInPixel = 9.6f;
    public float AngleXPerPixel = 0.10416f;
    public float AngleYPerPixel = 0.30809f;

    // 存储设定的四元数以及根据角度计算的方向向量和角度
    public Quaternion TargetQuad;
    public float TargetDistTo;
    public Vector3 TargetCamPosDir;

    // 镜头旋转时的角度速度
    public float CamRotAngleSpeed = 60.0f;

    //镜头旋转到一定角度时的最大速度
    public float CamRotAngleFactor = 0.4f;

    //镜头移动的速度
    public float CamTracePosSpeed = 20.0f;

    //此速度是为了确保相机的最大速度范围
    public Vector3 CamTracePosSpeedFactor = new Vector3(1.5f, 1.5f, 1.5f);

    // 实时镜头位置的最大变化范围
    public Vector3 CamTraceBound = new Vector3(1.5f, 1.5f, 1.5f);

    public float LastFactor = 0;

    /// <summary>
    /// A fixed buffer of four points, allocated once per instance.
    /// </summary>
    public Vector3[] intersectPoint = new Vector3[4];

    // 存储将要达成目标的四元数以及根据角度计算的方向向量和角度
    public Vector3 CamTraceTargetPos;
    public Quaternion CamTraceTargetQuad;
    public float CamTraceTargetDistTo;
    public Vector3 CamTraceTargetCamPosDir;

    /// <summary>
    /// Kept next to CamTraceTargetCamPosDir so the previous trace direction stays available after
    /// it is replaced.
    /// </summary>
    public Vector3 LastCamTraceTargetCamPosDir;

    public bool EnableTrace;

}

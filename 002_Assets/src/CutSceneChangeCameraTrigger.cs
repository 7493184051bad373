/*
 * Holds the start and end camera views and the ground footprint of a camera-change area; on enter,
 * CutSceneTriggerListener sends BeginLookInfo, EndLookInfo and Box together. During play, Start
 * calls CalculateBox, which fills Box with the four corners of the attached BoxCollider flattened
 * to y = 0 in world space.
 */
using System;
using Assets.Plugins.Common;
using UnityEngine;
using EventDeclare = Assets.Scripts.Logic.Declare.EventDeclare;

[Serializable]
public class CameraLookInfo
{
    public Vector3 AnchorPoint;
    public Vector3 CamLookDir;
    public Vector3 CamUpDir;
    public float DisToTarget;
    public Vector3 TargetToCamDir;
    public Vector3 CamerLookPoint;
    public bool AutoEditorCam = false;
};

[Serializable]
public class BoxInfo
{
    public Vector3 LeftD;
    public Vector3 LeftU;
    public Vector3 RightU;
    public Vector3 RightD;
}

[ExecuteInEditMode]
public class CutSceneChangeCameraTrigger : CutSceneBaseTrigger
{
    #region Field

    public int UniqueID;
    public CameraLookInfo BeginLookInfo;
    public CameraLookInfo EndLookInfo;
    public BoxInfo Box;

    #endregion

    public CutSceneChangeCameraTrigger()
    {
        BeginLookInfo = new CameraLookInfo();
        EndLookInfo = new CameraLookInfo();
        Box = new BoxInfo();
    }

    #region Ovrride
    public override SceneTriggerType GetTriggerType()
    {
        return SceneTriggerType.ChangeCamera;
    }
    #endregion

    #region MonoBehaviour

    void Start()
    {
        // The component also runs in the editor through ExecuteInEditMode, so the box is only
        // computed in play mode.
        if (Application.isPlaying)
        {
            CalculateBox();
        }
        
    }

    #endregion

    #region API

    /// <summary>
    /// Each corner is the collider centre plus the transform position, with y set to 0, offset by
    /// half the lossy-scaled size rotated by the transform's rotation. Example: size (2,1,4), unit
    /// scale, no rotation and a zero centre at the origin give LeftD (-1,0,-2), LeftU (-1,0,2),
    /// RightU (1,0,2) and RightD (1,0,-2).
    /// </summary>
    public void CalculateBox()
    {
        BoxCollider boxCollider = collider as BoxCollider;
        if (boxCollider != null)
        {
            Transform triTransfrom = boxCollider.transform;
            Vector3 c = boxCollider.center + triTransfrom.position;
            c.y = 0;
            Vector3 size = boxCollider.size;
            size.Scale(triTransfrom.lossyScale);

            Box.LeftD = triTransfrom.rotation * new Vector3(-size.x * 0.5f, 0, -size.z * 0.5f) + c;
            Box.LeftU = triTransfrom.rotation * new Vector3(-size.x * 0.5f, 0, size.z * 0.5f) + c;
            Box.RightU = triTransfrom.rotation * new Vector3(size.x * 0.5f, 0, size.z * 0.5f) + c;
            Box.RightD = triTransfrom.rotation * new Vector3(size.x * 0.5f, 0, -size.z * 0.5f) + c;
        }
        else
        {
            // Without a BoxCollider only an error is logged, and Box keeps its previous values.
            Log.LogE("CutSceneChangeCameraTrigger No boxCollider");
        }
    }

    #endregion
}

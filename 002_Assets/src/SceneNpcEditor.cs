/*
 * Edits one NPC spawn row of a scene data table inside the Unity editor. ReadData copies the row's
 * cells into the public inspector fields, and WriteDate writes them back along with the object's
 * current ground position and yaw. CreateModel finds the NPC's model through the scene data tables
 * and parents it under this object, falling back to a sphere. Because of ExecuteInEditMode, Update
 * runs while editing: it rebuilds the model when the NPC config id changes and snaps the object
 * onto the navigation ground whenever it is moved. NpcBornCellInfo must be set before ReadData or
 * WriteDate, and SceneDataReader before CreateModel.
 */
using Assets.Scripts.Logic.DataService;
using Assets.Scripts.Logic.MoveSync;
using CSProtocol;
using System;
using UnityEngine;

[ExecuteInEditMode]
public class SceneNpcEditor : MonoBehaviour
{
    public Vector3 NpcPos;
    public Quaternion NpcRot;
    public Transform ModelGoTrans;
    public SceneCellInfoInterface NpcBornCellInfo;
    public SceneDataInterface SceneDataReader;
    public string ID;
    public string NPCRemark;
    public int NPCBornType;
    public int NPCRandBornCount;
    public string NPCConfigID;
    public int QteDis;
    public int PatrolDelay;
    public int PatrolRadius;
    public string PatrolPath;
    public int PatrolSpeed;
    public int SpyRadius;
    public int SpyDelay;
    public int PursueRadius;
    public int PursueSpeed;
    public bool IsHiding;
    public bool IsAreaTrigger;
    public int AreaTriggerPoint1X;
    public int AreaTriggerPoint1Z;
    public int AreaTriggerPoint2X;
    public int AreaTriggerPoint2Z;
    public int AreaTriggerPoint3X;
    public int AreaTriggerPoint3Z;
    public int AreaTriggerPoint4X;
    public int AreaTriggerPoint4Z;
    public int Probability;
    public int ProbabilityType;
    public string LinkType;
    public int LinkID;

    /// <summary>
    /// Last snapped position; Update compares the transform with NpcPos, not with this field.
    /// </summary>
    private Vector3 _lastPos;
    /// <summary>
    /// Config id the current model was built for; Update rebuilds the model when NPCConfigID no
    /// longer matches it.
    /// </summary>
    private string _lastNPCConfigID;

    /// <summary>
    /// Every integer cell that is missing or does not parse ends up as 0, so a blank row loads as
    /// all zeros. String cells are copied as returned. Position and rotation cells are not read
    /// here; only WriteDate handles them.
    /// </summary>
    public void ReadData()
    {
        this.ID = NpcBornCellInfo.GetCellInfoByTitleName("ID");
        this.NPCRemark = NpcBornCellInfo.GetCellInfoByTitleName("备注");
        if (!int.TryParse(NpcBornCellInfo.GetCellInfoByTitleName("出生类型"), out NPCBornType))
        {
            NPCBornType = 0;
        }
        if (!int.TryParse(NpcBornCellInfo.GetCellInfoByTitleName("随机生成数量"), out NPCRandBornCount))
        {
            NPCRandBornCount = 0;
        }
        this.NPCConfigID = NpcBornCellInfo.GetCellInfoByTitleName("NPCID");
        // Syncing this here stops the next Update from rebuilding the model just because data was
        // loaded.
        _lastNPCConfigID = NPCConfigID;
        if (!int.TryParse(NpcBornCellInfo.GetCellInfoByTitleName("QTE判定距离"), out QteDis))
        {
            QteDis = 0;
        }
        if (!int.TryParse(NpcBornCellInfo.GetCellInfoByTitleName("巡逻前延迟"), out PatrolDelay))
        {
            PatrolDelay = 0;
        }
        if (!int.TryParse(NpcBornCellInfo.GetCellInfoByTitleName("巡逻半径"), out PatrolRadius))
        {
            PatrolRadius = 0;
        }
        this.PatrolPath = NpcBornCellInfo.GetCellInfoByTitleName("巡逻路径");
        if (!int.TryParse(NpcBornCellInfo.GetCellInfoByTitleName("巡逻速度"), out PatrolSpeed))
        {
            PatrolSpeed = 0;
        }
        if (!int.TryParse(NpcBornCellInfo.GetCellInfoByTitleName("侦查半径"), out SpyRadius))
        {
            SpyRadius = 0;
        }
        if (!int.TryParse(NpcBornCellInfo.GetCellInfoByTitleName("侦查反应延迟"), out SpyDelay))
        {
            SpyDelay = 0;
        }
        if (!int.TryParse(NpcBornCellInfo.GetCellInfoByTitleName("追击半径"), out PursueRadius))
        {
            PursueRadius = 0;
        }
        if (!int.TryParse(NpcBornCellInfo.GetCellInfoByTitleName("追击速度"), out PursueSpeed))
        {
            PursueSpeed = 0;
        }
        {
            int isHiding = 0;
            if (!int.TryParse(NpcBornCellInfo.GetCellInfoByTitleName("是否隐身"), out isHiding))
            {
                isHiding = 0;
            }
            // Only a parsed value of exactly 1 counts as true; for example "2" or "yes" both give
            // false.
            IsHiding = isHiding == 1;
        }
        {
            int isAreaTrigger = 0;
            if (!int.TryParse(NpcBornCellInfo.GetCellInfoByTitleName("是否区域触发"), out isAreaTrigger))
            {
                isAreaTrigger = 0;
            }
            IsAreaTrigger = isAreaTrigger == 1;
        }
        if (!int.TryParse(NpcBornCellInfo.GetCellInfoByTitleName("触发1坐标X"), out AreaTriggerPoint1X))
        {
            AreaTriggerPoint1X = 0;
        }
        if (!int.TryParse(NpcBornCellInfo.GetCellInfoByTitleName("触发1坐标Z"), out AreaTriggerPoint1Z))
        {
            AreaTriggerPoint1Z = 0;
        }
        if (!int.TryParse(NpcBornCellInfo.GetCellInfoByTitleName("触发2坐标X"), out AreaTriggerPoint2X))
        {
            AreaTriggerPoint2X = 0;
        }
        if (!int.TryParse(NpcBornCellInfo.GetCellInfoByTitleName("触发2坐标Z"), out AreaTriggerPoint2Z))
        {
            AreaTriggerPoint2Z = 0;
        }
        if (!int.TryParse(NpcBornCellInfo.GetCellInfoByTitleName("触发3坐标X"), out AreaTriggerPoint3X))
        {
            AreaTriggerPoint3X = 0;
        }
        if (!int.TryParse(NpcBornCellInfo.GetCellInfoByTitleName("触发3坐标Z"), out AreaTriggerPoint3Z))
        {
            AreaTriggerPoint3Z = 0;
        }
        if (!int.TryParse(NpcBornCellInfo.GetCellInfoByTitleName("触发4坐标X"), out AreaTriggerPoint4X))
        {
            AreaTriggerPoint4X = 0;
        }
        if (!int.TryParse(NpcBornCellInfo.GetCellInfoByTitleName("触发4坐标Z"), out AreaTriggerPoint4Z))
        {
            AreaTriggerPoint4Z = 0;
        }
        if (!int.TryParse(NpcBornCellInfo.GetCellInfoByTitleName("概率"), out Probability))
        {
            Probability = 0;
        }
        if (!int.TryParse(NpcBornCellInfo.GetCellInfoByTitleName("概率类型"), out ProbabilityType))
        {
            ProbabilityType = 0;
        }

        this.LinkType = NpcBornCellInfo.GetCellInfoByTitleName("关联类型");
        if (!int.TryParse(NpcBornCellInfo.GetCellInfoByTitleName("关联ID"), out LinkID))
        {
            LinkID = 0;
        }
    }

    /// <summary>
    /// Writes the row back in the same cell format ReadData expects, so a read followed by a write
    /// keeps the values. The ID cell is never written. NPCConfigID and PatrolPath must be non-null
    /// here because ToString is called on them.
    /// </summary>
    public void WriteDate()
    {
        // NpcPos is converted to the server point format first. Only its x and z go into the
        // table; height is left to the navigation ground.
        CSDT_POINT3D ntPos = MoveSyncUtil.TransVector3ToPoint3DSvr(NpcPos);
        NpcBornCellInfo.SetCellInfoByTitleName("坐标x", ntPos.x.ToString());
        NpcBornCellInfo.SetCellInfoByTitleName("坐标z", ntPos.z.ToString());

        // Rotation is taken from the live transform rather than from the NpcRot field, so editor
        // rotations are what get saved. Only the yaw angle is written, in degrees, under the
        // column that follows the x and z columns.
        NpcRot = transform.rotation;
        Vector3 ntEular = NpcRot.eulerAngles;
        NpcBornCellInfo.SetCellInfoByTitleName("坐标y", ntEular.y.ToString());
        NpcBornCellInfo.SetCellInfoByTitleName("备注", this.NPCRemark);
        NpcBornCellInfo.SetCellInfoByTitleName("出生类型", this.NPCBornType.ToString());
        NpcBornCellInfo.SetCellInfoByTitleName("随机生成数量", this.NPCRandBornCount.ToString());
        NpcBornCellInfo.SetCellInfoByTitleName("NPCID", this.NPCConfigID.ToString());
        NpcBornCellInfo.SetCellInfoByTitleName("QTE判定距离", this.QteDis.ToString());
        NpcBornCellInfo.SetCellInfoByTitleName("巡逻前延迟", this.PatrolDelay.ToString());
        NpcBornCellInfo.SetCellInfoByTitleName("巡逻半径", this.PatrolRadius.ToString());
        NpcBornCellInfo.SetCellInfoByTitleName("巡逻路径", this.PatrolPath.ToString());
        NpcBornCellInfo.SetCellInfoByTitleName("巡逻速度", this.PatrolSpeed.ToString());
        NpcBornCellInfo.SetCellInfoByTitleName("侦查半径", this.SpyRadius.ToString());
        NpcBornCellInfo.SetCellInfoByTitleName("侦查反应延迟", this.SpyDelay.ToString());
        NpcBornCellInfo.SetCellInfoByTitleName("追击半径", this.PursueRadius.ToString());
        NpcBornCellInfo.SetCellInfoByTitleName("追击速度", this.PursueSpeed.ToString());
        // Flags are stored as "1" or "0", matching the check in ReadData.
        NpcBornCellInfo.SetCellInfoByTitleName("是否隐身", this.IsHiding ? "1" : "0");
        NpcBornCellInfo.SetCellInfoByTitleName("是否区域触发", this.IsAreaTrigger ? "1" : "0");
        NpcBornCellInfo.SetCellInfoByTitleName("触发1坐标X", this.AreaTriggerPoint1X.ToString());
        NpcBornCellInfo.SetCellInfoByTitleName("触发1坐标Z", this.AreaTriggerPoint1Z.ToString());
        NpcBornCellInfo.SetCellInfoByTitleName("触发2坐标X", this.AreaTriggerPoint2X.ToString());
        NpcBornCellInfo.SetCellInfoByTitleName("触发2坐标Z", this.AreaTriggerPoint2Z.ToString());
        NpcBornCellInfo.SetCellInfoByTitleName("触发3坐标X", this.AreaTriggerPoint3X.ToString());
        NpcBornCellInfo.SetCellInfoByTitleName("触发3坐标Z", this.AreaTriggerPoint3Z.ToString());
        NpcBornCellInfo.SetCellInfoByTitleName("触发4坐标X", this.AreaTriggerPoint4X.ToString());
        NpcBornCellInfo.SetCellInfoByTitleName("触发4坐标Z", this.AreaTriggerPoint4Z.ToString());
        NpcBornCellInfo.SetCellInfoByTitleName("概率", this.Probability.ToString());
        NpcBornCellInfo.SetCellInfoByTitleName("概率类型", this.ProbabilityType.ToString());
        NpcBornCellInfo.SetCellInfoByTitleName("关联类型", this.LinkType);
        NpcBornCellInfo.SetCellInfoByTitleName("关联ID", this.LinkID.ToString());
    }

    /// <summary>
    /// Replaces any previous model. The lookup goes from config id to model id, then to an art
    /// resource name, then through NpcEditorHelper to a HeroResInfo asset whose ModelPath is loaded
    /// and instantiated. If any step gives nothing, a sphere is used instead.
    /// </summary>
    public void CreateModel()
    {
        if (ModelGoTrans != null)
        {
            // DestroyImmediate is used because Destroy is not allowed while the editor is not in
            // play mode.
            DestroyImmediate(ModelGoTrans.gameObject);
            ModelGoTrans = null;
        }

        GameObject ModelGo = null;
        string modelId = SceneDataReader.GetNpcConfigByKeyAndTitleName(NPCConfigID, "模型ID");
        if (!string.IsNullOrEmpty(modelId))
        {
            string str = SceneDataReader.GetModelInfoByKeyAndTitleName(modelId, "美术模型资源");
            if (!string.IsNullOrEmpty(str))
            {
                string realActorPath = NpcEditorHelper.GetRealActorInfoPath(str);
                HeroResInfo hri = Resources.Load(realActorPath) as HeroResInfo;
                if (hri != null)
                {
                    UnityEngine.Object o = Resources.Load(hri.ModelPath);
                    if (o != null)
                    {
                        ModelGo = Instantiate(o) as GameObject;
                    }
                }
            }
        }

        // This uses Unity's object truth test, so a null or destroyed object both lead to the
        // sphere fallback.
        if (!ModelGo)
        {
            ModelGo = GameObject.CreatePrimitive(PrimitiveType.Sphere);
            ModelGo.name = "没有模型";
        }

        Transform ModelTrans = ModelGo.transform;
        // The model is reset to local identity, so it sits exactly on this object's pivot and
        // follows its rotation.
        ModelTrans.parent = transform;
        ModelTrans.localPosition = Vector3.zero;
        ModelTrans.localRotation = Quaternion.identity;
        ModelTrans.localScale = Vector3.one;

        ModelGoTrans = ModelTrans;
    }

    /// <summary>
    /// In edit mode this runs whenever the editor updates the scene, not every game frame.
    /// </summary>
    private void Update()
    {
        // Editing NPCConfigID in the inspector triggers a rebuild once, and the stored id then
        // blocks any repeats.
        if (NPCConfigID != this._lastNPCConfigID)
        {
            CreateModel();
            this._lastNPCConfigID = NPCConfigID;
        }

        // The model is pinned back to the origin on each update, so dragging the child model alone
        // is undone.
        if (ModelGoTrans != null)
        {
            ModelGoTrans.localPosition = Vector3.zero;
            ModelGoTrans.localRotation = Quaternion.identity;
            ModelGoTrans.localScale = Vector3.one;
        }

        // A move of the object in the scene is detected by comparing it with the last snapped
        // position.
        if (NpcPos != this.transform.position)
        {
            Vector3 vPos = transform.position;
            // Only x and z of the dragged position are kept; the height comes from the navigation
            // ground under that point.
            MoveSyncUtil.Result3DPos res3D = MoveSyncUtil.Get3DPosFrom2DPos(vPos.x, vPos.z);
            if (!res3D.Suc)
            {
                // On a failed lookup the error is logged, but the position is still replaced with
                // whatever res3D.Pos holds.
                Debug.LogError(string.Format("SceneNpcEditor {0}, 位置{1}*{2}没有在导航网格的生成模型上方", ID, vPos.x, vPos.z));
            }

            transform.position = res3D.Pos;
            // Storing the snapped position stops the same move from being processed again on the
            // next update.
            this.NpcPos = res3D.Pos;
        }
    }
}

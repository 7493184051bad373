/*
 * Turns finger drags into motion of a Fake3DControl. On start it subscribes to the global drag
 * event and registers the configured follow nodes. Each drag delta is scaled per axis and passed
 * on, and on destroy the nodes are cleared and the handler is removed.
 */
using System;
using UnityEngine;

public class Fake3DControlDrag : MonoBehaviour
{
    [Serializable]
    public struct FollowNodeData
    {
        public Transform Node;
        public int LayerIndex;
    }

    public Fake3DControl Fake3D;
    public FollowNodeData[] FollowNodeDatas;
    public Vector2 MoveScale = Vector2.one;

    private void Start()
    {
        if (Fake3D == null)
            return;

        FingerInputManager.OnFingerDragMove += HandleOnDragMove;

        for (int i = 0; i < FollowNodeDatas.Length; i++)
        {
            Fake3D.AddExternalFollowNode(FollowNodeDatas[i].Node, FollowNodeDatas[i].LayerIndex, true);
        }
    }

    private void OnDestroy()
    {
        if (Fake3D != null)
            Fake3D.ClearExternalFollowNodes();

        FingerInputManager.OnFingerDragMove -= HandleOnDragMove;
    }

    private void HandleOnDragMove(int fingerIndex, Vector2 fingerPos, Vector2 delta)
    {
        if (Fake3D != null)
        {
            // For example, MoveScale (0.5, 0) turns a delta of (10, 4) into (5, 0).
            delta.x = delta.x * MoveScale.x;
            delta.y = delta.y * MoveScale.y;

            Fake3D.SetTargetNodeDeltaVector2(delta);
        }
    }
}

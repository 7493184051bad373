/*
 * Every frame, keeps each target transform inside the world-space bounding box of this object's
 * BoxCollider by clamping its position on each axis.
 */
using UnityEngine;

public class NodePositionLimit : MonoBehaviour
{
    public Transform[] Targets;
    private BoxCollider _boxCollider;

    void Start()
    {
        _boxCollider = GetComponent<BoxCollider>();
    }
    
    [ExecuteInEditMode]
    void Update()
    {
        if (null == _boxCollider)
        {
            return;
        }
        var min = _boxCollider.bounds.min;
        var max = _boxCollider.bounds.max;
        for (int i = 0; i < Targets.Length; i++)
        {
            var correctPosition = Targets[i].position;
            // With bounds running from 0 to 10 on x, an x of 12 becomes 10 and an x of -3 becomes
            // 0.
            correctPosition = Vector3.Max(min,Vector3.Min(max,correctPosition));
            Targets[i].position = correctPosition;
        }
    }
}

/*
 * Holds a far Z bound for a scene camera, taken from a walk object's box collider bounds. Awake
 * logs an error while that bound is still 0.
 */
using System;
using UnityEngine;


public class SceneCameraType : MonoBehaviour
{
    public float FarBoundZ;

    public bool IsYRugge;

    void Awake()
    {   
        if(FarBoundZ == 0)
        {
            Debug.LogError("Problem......SceneCameraType FarBoundZ is 0!!!");
        }
    }

    /// <summary>
    /// Sets FarBoundZ, not an X value. Any existing BoxCollider is destroyed and a new one is
    /// added, whose world bounds supply the maximum Z.
    /// </summary>
    public void CalculateFarBoundX(GameObject walkGO)
    {
        if (walkGO != null)
        {
            BoxCollider collider = walkGO.GetComponent<BoxCollider>();
            Vector3 center = Vector3.zero;
            Vector3 size = Vector3.zero;
            if (collider != null)//留下原始的碰撞盒记录数据
            {
                center = collider.center;
                size = collider.size;
                UnityEngine.Object.DestroyImmediate(collider);
            }

            collider = walkGO.AddComponent<BoxCollider>();
            Bounds rendBound = collider.bounds;
            Vector3 rendMax = rendBound.max;
            // If the bounds' max is exactly zero, FarBoundZ keeps its previous value.
            if(rendMax != Vector3.zero)
            {
                FarBoundZ = rendMax.z;
            }
            
            // Restored only when the original collider had a nonzero center or size. Without an
            // original, the newly added collider stays.
            if(center != Vector3.zero || size != Vector3.zero)//恢复原始值
            {
                collider.size = size;
                collider.center = center;
            }
        }
    }
}

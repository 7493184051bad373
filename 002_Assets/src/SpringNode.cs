using UnityEngine;

/// <summary>
/// One bone of a SpringRoot chain (hair, tails, cloth): its tip follows a damped spring pulled back
/// towards the bone's rest direction, pushed out of the colliders, and the bone turns to point at it.
/// SpringRoot calls UpdateSpring each LateUpdate after the animation has posed the bone.
/// </summary>
public class SpringNode : MonoBehaviour
{
    public Transform child;                              // the bone's tip
    public Vector3 boneAxis = new Vector3(-1f, 0f, 0f);  // the bone's direction in its own space
    public float radius = 0.05f;                         // the tip's size against the colliders
    public bool isUseEachBoneForceSettings = false;      // keep these forces instead of SpringRoot's curves
    public float stiffnessForce = 0.01f;                 // pull back towards the rest direction
    public float dragForce = 0.4f;                       // damping of the tip's motion
    public Vector3 springForce = new Vector3(0f, -0.0001f, 0f); // constant pull, e.g. gravity
    public SpringCollider[] colliders;
    public float threshold = 0.01f;                      // the root's dynamicRatio must exceed this

    private float m_SpringLength;
    private Quaternion m_RestRotation;
    private Vector3 m_CurrTipPos;
    private Vector3 m_PrevTipPos;
    private bool m_Started;

    void Start()
    {
        Init();
    }

    void Init()
    {
        m_Started = true;
        m_RestRotation = transform.localRotation;
        Vector3 tip = child != null ? child.position : transform.position + transform.rotation * boneAxis;
        m_SpringLength = Vector3.Distance(transform.position, tip);
        m_CurrTipPos = m_PrevTipPos = tip;
    }

    /// <summary>
    /// Moves the tip one step and blends the bone between its animated pose and the spring's pose
    /// by the root's dynamicRatio.
    /// </summary>
    public void UpdateSpring(SpringRoot root)
    {
        if (!m_Started)
        {
            Init();
        }

        Quaternion animated = transform.rotation;
        transform.localRotation = m_RestRotation;

        Vector3 origin = transform.position;
        Vector3 restDir = transform.rotation * boneAxis;
        Vector3 velocity = (m_CurrTipPos - m_PrevTipPos) * (1f - dragForce);
        Vector3 next = m_CurrTipPos + velocity + restDir * stiffnessForce + springForce;
        next = origin + (next - origin).normalized * m_SpringLength;

        if (colliders != null)
        {
            for (int i = 0; i < colliders.Length; ++i)
            {
                SpringCollider col = colliders[i];
                if (col == null)
                {
                    continue;
                }
                Vector3 center = col.transform.position;
                float minDist = col.radius + radius;
                Vector3 away = next - center;
                if (away.sqrMagnitude < minDist * minDist)
                {
                    next = center + away.normalized * minDist;
                    next = origin + (next - origin).normalized * m_SpringLength;
                }
            }
        }

        m_PrevTipPos = m_CurrTipPos;
        m_CurrTipPos = next;

        Quaternion spring = Quaternion.FromToRotation(restDir, next - origin) * transform.rotation;
        transform.rotation = Quaternion.Slerp(animated, spring, root.dynamicRatio);
    }
}

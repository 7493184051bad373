using UnityEngine;

/// <summary>
/// One bone of a SpringRoot chain (hair, cloth). Each LateUpdate the root hands it the frame: the tip of the bone (its
/// first child) is moved as a damped spring (Verlet) pulled back to where the animation put it, then the bone turns to
/// point at the moved tip. The root's dynamicRatio blends the animated tip (0) and the sprung one (1).
/// </summary>
public class SpringNode : MonoBehaviour
{
    public float threshold = 0f;                    // 骨骼动态阈值: the root's dynamicRatio must exceed it
    public bool isUseEachBoneForceSettings = false; // 使用骨骼自己的力设置: the root's curves leave this bone alone
    public float stiffnessForce = 0.08f;            // 弹力系数
    public float dragForce = 0.5f;                  // 阻力系数

    private Vector3 _currTipPos;
    private Vector3 _prevTipPos;
    private bool _started;

    public void UpdateSpring(SpringRoot root)
    {
        if (transform.childCount == 0)
        {
            return;
        }
        Vector3 origin = transform.position;
        Vector3 animTip = transform.GetChild(0).position;
        float length = (animTip - origin).magnitude;
        if (!_started || Time.deltaTime <= 0f)
        {
            _currTipPos = _prevTipPos = animTip;
            _started = true;
            return;
        }

        // Verlet step: keep the velocity less the drag, and pull towards the animated tip by the stiffness.
        Vector3 next = _currTipPos + (_currTipPos - _prevTipPos) * (1f - dragForce) + (animTip - _currTipPos) * stiffnessForce;
        // The bone does not stretch: the tip stays at the bone's length from its origin.
        Vector3 dir = next - origin;
        if (dir.magnitude > 0f)
        {
            next = origin + dir.normalized * length;
        }
        _prevTipPos = _currTipPos;
        _currTipPos = next;

        Vector3 tip = Vector3.Lerp(animTip, _currTipPos, root.dynamicRatio);
        transform.rotation = Quaternion.FromToRotation(animTip - origin, tip - origin) * transform.rotation;
    }
}

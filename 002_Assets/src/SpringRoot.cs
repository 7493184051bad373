/*
 * Drives a chain of spring bones. Start checks that the bones and both curves exist, destroying
 * this component otherwise, then scales each bone's stiffnessForce and dragForce by curve samples.
 * LateUpdate then updates each non-null bone whose threshold is below dynamicRatio.
 */
using UnityEngine;
using System.Reflection;

public class SpringRoot : MonoBehaviour
{
    public float dynamicRatio = 1f;// 骨骼动态混合系数
    public float TPosAnimationClamp = 1f; // 动画限制范围
    public float stiffnessForce = 0.08f; // 胡可弹力系数 
    public AnimationCurve stiffnessCurve = null; // 胡可弹力曲线
    public float dragForce = 0.5f; // 阻力系数
    public AnimationCurve dragCurve = null; // 阻力曲线
    public SpringNode[] springBones;// 运动骨骼

    void Start()
    {
        if (ValidCheck())
            UpdateParameters();
    }

    void LateUpdate()
    {
        if (dynamicRatio != 0f && springBones != null)
            for (int i = 0; i < springBones.Length; ++i)
                if (springBones[i] != null && dynamicRatio > springBones[i].threshold)
                    springBones[i].UpdateSpring(this);
    }

    bool ValidCheck()
    {
        // Only the first bone is null-checked, because UpdateParameter reads its type to find the
        // field.
        if (springBones == null || springBones.Length == 0 || springBones[0] == null)
        {
            Destroy(this);
            return false;
        }

        if (stiffnessCurve == null || stiffnessCurve.keys == null || stiffnessCurve.keys.Length == 0)
        {
            Destroy(this);
            return false;
        }

        if (dragCurve == null || dragCurve.keys == null || dragCurve.keys.Length == 0)
        {
            Destroy(this);
            return false;
        }

        return true;
    }

    void UpdateParameters()
    {
        UpdateParameter("stiffnessForce", stiffnessForce, stiffnessCurve);
        UpdateParameter("dragForce", dragForce, dragCurve);
    }

    void UpdateParameter(string fieldName, float baseValue, AnimationCurve curve)
    {
        float timeMin = curve.keys[0].time;
        float timeMax = curve.keys[curve.length - 1].time;

        // The field is looked up by name once, on the first bone's type, and reused for every
        // bone; if it is absent, nothing is set.
        FieldInfo info = springBones[0].GetType().GetField(fieldName, BindingFlags.Public | BindingFlags.Instance);
        for (int i = 0; i < springBones.Length; ++i)
        {
            // Bones flagged to use their own force settings keep their values.
            if (!springBones[i].isUseEachBoneForceSettings && info != null)
            {
                // i[0, springBone.Length - 1]，那么 time[timeMin, timeMax]
                float time = springBones.Length > 1
                    ? timeMin + (timeMax - timeMin) * i / (springBones.Length - 1)
                    : timeMin;
                // Bones are spread evenly over the curve's key span. For example, keys at 0 and 1
                // with 5 bones sample times 0, 0.25, 0.5, 0.75 and 1, and a single bone samples
                // timeMin.
                float value = curve.Evaluate(time);
                info.SetValue(springBones[i], baseValue * value);
            }
        }
    }
}

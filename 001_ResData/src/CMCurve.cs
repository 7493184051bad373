using System;
using UnityEngine;

/// <summary>
/// The preset curves of the CMButton/CMTweener config object, looked up by name like CMAudio's
/// presets.
/// </summary>
public class CMCurve : MonoBehaviour
{
    [Serializable]
    public class CurveData
    {
        public string Name;
        public AnimationCurve Curve;
        public AnimationCurve HyperbolaCurve;
    }

    public CurveData[] CurveDatas;

    /// <summary>
    /// Name matching ignores case and the first match wins; an unknown name gives null.
    /// </summary>
    public AnimationCurve GetCurve(string curveName)
    {
        CurveData data = Find(curveName);
        return data != null ? data.Curve : null;
    }

    /// <summary>
    /// The second (y axis) curve of a hyperbola preset, or null.
    /// </summary>
    public AnimationCurve GetHyperbolaCurve(string curveName)
    {
        CurveData data = Find(curveName);
        return data != null ? data.HyperbolaCurve : null;
    }

    private CurveData Find(string curveName)
    {
        if (string.IsNullOrEmpty(curveName) || CurveDatas == null)
        {
            return null;
        }

        for (int i = 0; i < CurveDatas.Length; ++i)
        {
            if (string.Compare(CurveDatas[i].Name, curveName, StringComparison.OrdinalIgnoreCase) == 0)
            {
                return CurveDatas[i];
            }
        }
        return null;
    }
}

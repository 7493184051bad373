/*
 * Holds a path as CurveNode components and, separately, as position and control-offset pairs in
 * RunTimeNodes; GetPositionRunTime samples only the pairs, joining neighbours with cubic Bezier
 * segments, and adds no transform offset.
 */
using UnityEngine;
using System.Collections.Generic;

public class CurveNode : MonoBehaviour
{

    /// <summary>
    /// Serialized so the private offset can be edited in the Inspector and saved.
    /// </summary>
    [SerializeField]
    Vector3 _controlPointPosition;

    public Vector3 ControlPoint {
        get { return _controlPointPosition; }
        set { _controlPointPosition = value; }
    }


}

    public class CurvePath : MonoBehaviour
{
    public List<CurveNode> Node = new List<CurveNode>();
    public Color LineColour = Color.white;

    public bool LockXControl, LockYControl, LockZControl;

    /// <summary>
    /// Each pair is a node position (Key) and its tangent offset (Value); while the list is null,
    /// GetPositionRunTime returns Vector3.zero.
    /// </summary>
    public List<KeyValuePair<Vector3, Vector3>> RunTimeNodes;


    /**
		 * Gets the position within the curve by percentage. IE: 0 is the starting Position, .5 is the midpoint, and 1 is the end.
		 */
    public Vector3 GetPositionRunTime(float t, out bool ended)
    {
        ended = false;

        if (RunTimeNodes == null)
        {
            return Vector3.zero;
        }
        
        t = Mathf.Clamp01(t);

        int n = RunTimeNodes.Count-1;
        float sec = 1.0f / n;


        // With 3 pairs, n is 2 and sec is 0.5, so t = 0.75 gives segment 1 and local parameter
        // (0.75 - 0.5) * 2 = 0.5.
        int curveIndex = Mathf.FloorToInt(t / sec);
        if (curveIndex == n)
        {
            ended = true;
        }

        curveIndex = Mathf.Clamp(curveIndex, 0, n - 1);

        float proel = Mathf.Clamp01((t - curveIndex * sec) * (n));
        if (curveIndex < 0 || curveIndex >= (RunTimeNodes.Count > 1 ? RunTimeNodes.Count - 1 : 0))
        {
            return Vector3.zero;
        }

        t = Mathf.Clamp01(proel);

        KeyValuePair<Vector3, Vector3> node1 = RunTimeNodes[curveIndex];
        KeyValuePair<Vector3, Vector3> node2 = RunTimeNodes[curveIndex + 1];

        return CalculateBezierPoint(t, node1.Key, node1.Key + node1.Value, node2.Key - node2.Value, node2.Key);
    }

   
    
    private Vector3 CalculateBezierPoint(float t, Vector3 p0, Vector3 p1, Vector3 p2, Vector3 p3)
    {
        //B(t) = (1-t)^3 * P0 + 3 * (1-t)^2 *t *P1 + 3*(1-t) *t^2 *P2 + t^3 * P3
        var tt = t * t;
        var ttt = tt * t;
        var u = 1.0f - t;
        var uu = u * u;
        var uuu = uu * u;

        var p = uuu * p0;
        p += 3 * uu * t * p1;
        p += 3 * u * tt * p2;
        p += ttt * p3;

        return p;
    }
}

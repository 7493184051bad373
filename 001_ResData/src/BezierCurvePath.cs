/*
 * Evaluates a chain of cubic Bezier segments between neighbouring nodes: GetPosition maps time
 * through Speed, picks a segment and its local parameter, and passes four points to
 * CalculateBezierPoint, offset by the object's world position.
 */
using System;
using UnityEngine;

[Serializable]
public class BezierCurveNode
{
    public Vector3 PosPoint;
    public Vector3 ControlPoint;

    public BezierCurveNode()
    {
        PosPoint = Vector3.zero;
        ControlPoint = Vector3.zero;
    }

    public BezierCurveNode(Vector3 pos, Vector3 control)
    {
        PosPoint = pos;
        ControlPoint = control;
    }
}

public class BezierCurvePath : MonoBehaviour
{

    public Color LineColour = Color.white;
    public AnimationCurve Speed;
    public BezierCurveNode[] Nodes;

    public Vector3 GetPosition(float time, out int curveIndex, out bool ended)
    {

        ended = false;
        curveIndex = 0;

        if (Nodes == null)
        {
            return Vector3.zero;
        }


        float t = 0;
        // A Speed curve with no keys passes time through unchanged; otherwise the curve's value
        // becomes the path parameter.
        if (Speed.keys.Length <= 0)
        {
            t = time;
        }
        else
        {
            t = Speed.Evaluate(time);
        }

        t = Mathf.Clamp01(t);

        int n = Nodes.Length-1;
        float sec = 1.0f / n;

        
        // With 4 nodes, n is 3 and sec is 1/3: t = 0.5 gives segment 1 and local parameter (0.5 -
        // 1/3) * 3 = 0.5, while t = 1 gives 3, sets ended, and is clamped to segment 2 at local 1.
        curveIndex = Mathf.FloorToInt(t /sec);
        if (curveIndex == n)
        {
            ended = true;
        }



        curveIndex = Mathf.Clamp(curveIndex, 0, n - 1);

        float proel = Mathf.Clamp01( (t - curveIndex * sec) * (n));
        if (curveIndex < 0 || curveIndex >= (Nodes.Length > 1 ? Nodes.Length-1:0) )
        {
            return Vector3.zero;
        }

        t = Mathf.Clamp01(proel);

        BezierCurveNode node1 = Nodes[curveIndex];
        BezierCurveNode node2 = Nodes[curveIndex + 1];

        Vector3 pos = transform.position;

        // The outgoing control adds the first node's offset and the incoming one subtracts the
        // second's, so each node's offset acts as a tangent mirrored on both sides of it.
        return pos  + CalculateBezierPoint(t, node1.PosPoint, node1.PosPoint + node1.ControlPoint, node2.PosPoint - node2.ControlPoint, node2.PosPoint);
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

// Stands in for the Spine runtime for Unity: the component that draws a skeleton; nothing is drawn, the render queue,
// clip areas and colour set on it are kept.
using UnityEngine;

public class SkeletonRenderer : MonoBehaviour
{
    public int RenderQueue { get; set; }
    public Vector4 RectangleClipArea { get; set; }
    public Vector4 CircleClipArea { get; set; }
    public Color color { get; private set; } = Color.white;
    public int ClipType { get; private set; }
    public Vector4[] ClipParameters { get; private set; } = new Vector4[3];

    public void SetClip(int type, Vector4 parameter0, Vector4 parameter1, Vector4 parameter2)
    {
        ClipType = type;
        ClipParameters = new[] { parameter0, parameter1, parameter2 };
    }

    public void SetColor(Color color) { this.color = color; }
}

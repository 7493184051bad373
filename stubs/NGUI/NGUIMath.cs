// Stands in for NGUI: NGUIMath, the maths helpers the widgets use.
using UnityEngine;

public static class NGUIMath
{
    /// <summary>(0,0) for the bottom left pivot, (0.5,0.5) for the centre, (1,1) for the top right.</summary>
    public static Vector2 GetPivotOffset(UIWidget.Pivot pv)
    {
        Vector2 v = Vector2.zero;
        if (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom) v.x = 0.5f;
        else if (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight) v.x = 1f;
        if (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right) v.y = 0.5f;
        else if (pv == UIWidget.Pivot.TopLeft || pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.TopRight) v.y = 1f;
        return v;
    }

    /// <summary>The bounds of the widgets on t and below it (active ones), in world space.</summary>
    public static Bounds CalculateAbsoluteWidgetBounds(Transform t)
    {
        UIWidget[] widgets = t.GetComponentsInChildren<UIWidget>();
        if (widgets.Length == 0) return new Bounds(t.position, Vector3.zero);
        Vector3 min = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue), max = -min;
        foreach (UIWidget w in widgets)
            foreach (Vector3 c in w.worldCorners)
            {
                min = Vector3.Min(min, c);
                max = Vector3.Max(max, c);
            }
        return new Bounds((min + max) * 0.5f, max - min);
    }

    /// <summary>The bounds of the widgets on t and below it (active ones), in t's local space.</summary>
    public static Bounds CalculateRelativeWidgetBounds(Transform t)
    {
        UIWidget[] widgets = t.GetComponentsInChildren<UIWidget>();
        if (widgets.Length == 0) return new Bounds(Vector3.zero, Vector3.zero);
        Vector3 min = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue), max = -min;
        foreach (UIWidget w in widgets)
            foreach (Vector3 c in w.worldCorners)
            {
                Vector3 v = t.InverseTransformPoint(c);
                min = Vector3.Min(min, v);
                max = Vector3.Max(max, v);
            }
        return new Bounds((min + max) * 0.5f, max - min);
    }

    /// <summary>A rectangle in pixels of a width x height texture as texture coordinates (0..1).</summary>
    public static Rect ConvertToTexCoords(Rect rect, int width, int height)
    {
        Rect final = rect;
        if (width != 0f && height != 0f)
        {
            final.xMin = rect.xMin / width;
            final.xMax = rect.xMax / width;
            final.yMin = 1f - rect.yMax / height;
            final.yMax = 1f - rect.yMin / height;
        }
        return final;
    }

    /// <summary>The pivot on the other side: top and bottom swapped when vertical, else left and right.</summary>
    public static UIWidget.Pivot GetReversePivot(this UIWidget.Pivot pivot, bool vertical)
    {
        Vector2 po = GetPivotOffset(pivot);
        if (vertical) po.y = 1f - po.y;
        else po.x = 1f - po.x;
        int column = Mathf.RoundToInt(po.x * 2f), row = 2 - Mathf.RoundToInt(po.y * 2f);
        return (UIWidget.Pivot)(row * 3 + column);
    }
}

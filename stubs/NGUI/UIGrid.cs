// Stands in for NGUI: UIGrid, which lays its (active) children out in cells, maxPerLine to a line.
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : UIWidgetContainer
{
    public delegate void OnReposition();

    public enum Arrangement
    {
        Horizontal,
        Vertical,
        CellSnap,
    }

    public enum Sorting
    {
        None,
        Alphabetic,
        Horizontal,
        Vertical,
        Custom,
        NameConvertToNumber,
    }

    public Arrangement arrangement = Arrangement.Horizontal;
    public Sorting sorting = Sorting.None;
    public UIWidget.Pivot pivot = UIWidget.Pivot.TopLeft;
    public int maxPerLine = 0;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public bool hideInactive = true;
    /// <summary>Lays the children out on the next update.</summary>
    public bool repositionNow = false;

    void Start() { Reposition(); }

    void Update()
    {
        if (repositionNow) Reposition();
    }

    /// <summary>The children in the order they are laid out.</summary>
    public List<Transform> GetChildList()
    {
        List<Transform> children = new List<Transform>();
        foreach (Transform t in transform)
            if (!hideInactive || t.gameObject.activeSelf) children.Add(t);
        // Custom keeps the transform order here; NGUI sorts it with the grid's onCustomSort
        // delegate, which this stub lacks.
        if (sorting == Sorting.Alphabetic) children.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
        else if (sorting == Sorting.Horizontal) children.Sort((a, b) => a.localPosition.x.CompareTo(b.localPosition.x));
        else if (sorting == Sorting.Vertical) children.Sort((a, b) => b.localPosition.y.CompareTo(a.localPosition.y));
        else if (sorting == Sorting.NameConvertToNumber) children.Sort((a, b) => ToNumber(a.name).CompareTo(ToNumber(b.name)));
        return children;
    }

    static int ToNumber(string name)
    {
        int n;
        return int.TryParse(name, out n) ? n : 0;
    }

    /// <summary>Places child i at cell (i % maxPerLine, i / maxPerLine) along the arrangement, from the pivot corner.</summary>
    public virtual void Reposition()
    {
        repositionNow = false;
        List<Transform> children = GetChildList();
        int x = 0, y = 0;
        foreach (Transform t in children)
        {
            float depth = t.localPosition.z;
            // Every arrangement but Vertical, CellSnap included, is laid out as Horizontal here;
            // NGUI's CellSnap instead rounds each child's own position to the nearest cell.
            t.localPosition = arrangement == Arrangement.Vertical
                ? new Vector3(cellWidth * y, -cellHeight * x, depth)
                : new Vector3(cellWidth * x, -cellHeight * y, depth);
            if (++x >= maxPerLine && maxPerLine > 0)
            {
                x = 0;
                ++y;
            }
        }
        if (pivot != UIWidget.Pivot.TopLeft && children.Count > 0)
        {
            Vector2 po = NGUIMath.GetPivotOffset(pivot);
            int lines = maxPerLine > 0 ? (children.Count + maxPerLine - 1) / maxPerLine : 1;
            int perLine = maxPerLine > 0 ? Mathf.Min(maxPerLine, children.Count) : children.Count;
            float w = (arrangement == Arrangement.Vertical ? lines - 1 : perLine - 1) * cellWidth;
            float h = (arrangement == Arrangement.Vertical ? perLine - 1 : lines - 1) * cellHeight;
            Vector3 shift = new Vector3(-po.x * w, (1f - po.y) * h, 0f);
            foreach (Transform t in children) t.localPosition += shift;
        }
    }
}

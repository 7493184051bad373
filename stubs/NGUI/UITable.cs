// Stands in for NGUI: UITable, which stacks its (active) children down a column, each as tall as its widget, with padding.
using UnityEngine;

public class UITable : UIWidgetContainer
{
    public delegate void OnReposition();

    public Vector2 padding = Vector2.zero;
    public bool hideInactive = true;
    /// <summary>Lays the children out on the next update.</summary>
    public bool repositionNow = false;

    void Start() { Reposition(); }

    void Update()
    {
        if (repositionNow) Reposition();
    }

    public virtual void Reposition()
    {
        repositionNow = false;
        float y = 0f;
        foreach (Transform t in transform)
        {
            if (hideInactive && !t.gameObject.activeSelf) continue;
            UIWidget w = t.GetComponent<UIWidget>();
            float h = w != null ? w.height : 0f;
            t.localPosition = new Vector3(padding.x, y - padding.y, t.localPosition.z);
            y -= h + padding.y * 2f;
        }
    }
}

using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// An item of a CMCycleScrollView. The view (or a script) moves it between two places of the cycle
/// by m_t (0 at the first, 1 at the second); while its depths are open to change, its widgets are
/// raised above their own depths by the places' depths, so the item in front draws over the others.
/// onChange runs, with current set to the item, when the item takes another slot.
/// </summary>
public class CMCycleItem : MonoBehaviour
{
    public static CMCycleItem current;

    public float m_t;
    public CMCycleScrollView scrollView;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    /// <summary>
    /// How many depth steps one depth of a place raises the widgets.
    /// </summary>
    public int DepthTime = 1;

    /// <summary>
    /// The name of the slot the item stands in (OnInitializeItem).
    /// </summary>
    public string Value { get; private set; }

    private UIWidget[] _widgets;
    private int[] _baseDepths;

    public void OnInitializeItem(GameObject go, string wrapName)
    {
        Value = wrapName;
        TriggerCallbacks();
    }

    public void TriggerCallbacks()
    {
        current = this;
        EventDelegate.Execute(onChange);
        current = null;
    }

    public void UpdateItem(float refresht, CMCycleScrollView.StateData a, CMCycleScrollView.StateData b)
    {
        m_t = refresht;
        transform.localPosition = Vector3.Lerp(a.Position, b.Position, refresht);
        transform.localScale = Vector3.Lerp(a.Scale, b.Scale, refresht);
        CalculateDepths(a.Depth, b.Depth, refresht);
    }

    /// <summary>
    /// Raises the widgets by the depth between the two places' depths at m_t (a no-op unless
    /// OpenChangeDepths).
    /// </summary>
    public void CalculateDepths(int sinceY, int sinceX, float m_t)
    {
        if (_widgets == null)
        {
            return;
        }
        int raise = Mathf.RoundToInt(Mathf.Lerp(sinceY, sinceX, m_t)) * DepthTime;
        for (int i = 0; i < _widgets.Length; i++)
        {
            if (_widgets[i] != null)
            {
                _widgets[i].depth = _baseDepths[i] + raise;
            }
        }
    }

    /// <summary>
    /// From now on the widgets' depths follow the item's place; their own depths are kept.
    /// </summary>
    public void OpenChangeDepths()
    {
        _widgets = GetComponentsInChildren<UIWidget>(true);
        _baseDepths = new int[_widgets.Length];
        for (int i = 0; i < _widgets.Length; i++)
        {
            _baseDepths[i] = _widgets[i].depth;
        }
    }

    /// <summary>
    /// Gives the widgets their own depths back.
    /// </summary>
    public void CloseChangeDepths()
    {
        CalculateDepths(0, 0, 0f);
        _widgets = null;
        _baseDepths = null;
    }
}

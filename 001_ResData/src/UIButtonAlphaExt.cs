/*
 * Fades every UIWidget under this object, inactive ones included, to Alpha while pressed, and sets
 * them to full opacity on release. Start collects the widgets and hooks the press and release
 * lists of a UIEventTrigger on the same object; without that trigger no handlers are added.
 */
using UnityEngine;
public class UIButtonAlphaExt : MonoBehaviour
{
    private UIWidget[] _widgets;

    private UIEventTrigger _trigger;

    public float Alpha = 0.7f;

    private void Start()
    {
        _widgets = GetComponentsInChildren<UIWidget>(true);
        _trigger = GetComponent<UIEventTrigger>();
        if (_widgets != null && _trigger != null)
        {
            EventDelegate.Add(_trigger.onPress, OnPressed);
            EventDelegate.Add(_trigger.onRelease, OnRelease);
        }
    }

    private void OnPressed()
    {
        if (_widgets != null)
        {
            for (int i = 0; i < _widgets.Length; i++)
            {
                _widgets[i].alpha = Alpha;
            }
        }
    }

    private void OnRelease()
    {
        if (_widgets != null)
        {
            for (int i = 0; i < _widgets.Length; i++)
            {
                // Release always sets 1, not each widget's earlier alpha.
                _widgets[i].alpha = 1f;
            }
        }
    }
}

// Stands in for NGUI: UIWidgetContainer, the base of the scripts that group or drive widgets.
using UnityEngine;

public class UIWidgetContainer : MonoBehaviour
{
}

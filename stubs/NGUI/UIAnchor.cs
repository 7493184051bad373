// Stands in for NGUI: UIAnchor, which pins its object to a side of the screen (the game's files only name the type).
using UnityEngine;

public class UIAnchor : MonoBehaviour
{
}

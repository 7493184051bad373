// Stands in for NGUI: UIDragDropContainer, where dragged items are dropped (the game's files only name the type).
using UnityEngine;

public class UIDragDropContainer : MonoBehaviour
{
    public delegate void OnDragStartNotification(GameObject go);
    public delegate void OnDragEndNotification(GameObject go);

}

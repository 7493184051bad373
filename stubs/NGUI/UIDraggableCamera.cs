// Stands in for NGUI: UIDraggableCamera, a camera dragged over the content below rootForBounds.
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class UIDraggableCamera : MonoBehaviour
{
    public Transform rootForBounds;
    public Vector2 scale = Vector2.one;

    void OnDrag(Vector2 delta)
    {
        transform.localPosition -= new Vector3(delta.x * scale.x, delta.y * scale.y, 0f);
    }
}

/*
 * Lets a press-and-drag on this object move target while keeping it inside the rectangle of
 * limitTrans, with all maths done in screen pixels. On press it records both widgets' bounds and
 * the pointer's offset from the target's lower-left corner. On each drag it turns the pointer into
 * a new lower-left corner, clamps it inside the limit, converts back to the centre and sets the
 * world position. OnDrag relies on the bounds and offset stored by OnPress.
 */
using UnityEngine;

public class UIDragManager : MonoBehaviour {

    public Transform target;
    public Transform limitTrans;

    private Vector3 offset;
    private Bounds bounds;
    private Bounds boundsLimit;

    private void OnClick()
    {
        Debug.Log("test");
    }

    void OnPress(bool pressed)
    {
        if(target == null)
            return;
        if(pressed)
        {
            bounds = NGUIMath.CalculateRelativeWidgetBounds(target.transform);
            boundsLimit = NGUIMath.CalculateRelativeWidgetBounds(limitTrans.transform);
            Vector3 mpos = UICamera.currentCamera.WorldToScreenPoint(target.position);
            // The target's screen position is treated as its centre, so subtracting half its size
            // gives the lower-left corner the offset is measured from.
            offset = new Vector3(UnityEngine.Input.mousePosition.x - (mpos.x - bounds.size.x / 2), 
                UnityEngine.Input.mousePosition.y - (mpos.y - bounds.size.y / 2), 0);
        }
    }

    void OnDrag(Vector2 delta)
    {
        Vector3 dragPos = new Vector3(UnityEngine.Input.mousePosition.x - offset.x, UnityEngine.Input.mousePosition.y - offset.y, 0);
        Vector3 limitScreenPos = UICamera.currentCamera.WorldToScreenPoint(limitTrans.position);
        // Example: limit centred at (500,300) and sized 400x200 gives min (300,200) and max
        // (700,400). A 100x50 target then keeps its corner x within 300..600 and y within
        // 200..350.
        float minX = limitScreenPos.x - boundsLimit.size.x / 2;
        float minY = limitScreenPos.y - boundsLimit.size.y / 2;
        if(dragPos.x < minX)
        {
            dragPos.x = minX;
        }
        if(dragPos.x + bounds.size.x > (minX + boundsLimit.size.x))
        {
            dragPos.x = (minX + boundsLimit.size.x) - bounds.size.x;
        }
        if(dragPos.y < minY)
        {
            dragPos.y = minY;
        }
        if(dragPos.y + bounds.size.y > (minY + boundsLimit.size.y))
        {
            dragPos.y = (minY + boundsLimit.size.y) - bounds.size.y;
        }
        // Converts the clamped corner back to the centre before going from screen space back to
        // world space.
        dragPos.x = dragPos.x + bounds.size.x / 2;
        dragPos.y = dragPos.y + bounds.size.y / 2;
        target.position = UICamera.currentCamera.ScreenToWorldPoint(dragPos);
    }
}

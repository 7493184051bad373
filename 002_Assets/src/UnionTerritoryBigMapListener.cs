/*
 * Passes finger drag events from FingerInputManager to handlers that are stored through
 * ListenFingerInput. RegisterFingerInputDrag subscribes this component's three handlers to the
 * static events, and OnDestroy unsubscribes them. The static events otherwise keep holding a
 * destroyed component. Each handler drops the event when the UI camera's receiver mask has the
 * 2048 bit set. It also drops the event when a ray from the current camera through the finger hits
 * layer mask 131072. Otherwise it calls the stored delegate, if one is set.
 */
using XLua;
using UnityEngine;

[Hotfix]
public class UnionTerritoryBigMapListener : MonoBehaviour
{
    /// <summary>
    /// Null until ListenFingerInput is called; events that arrive before then are dropped.
    /// </summary>
    private FingerInputManager.FingerDragBeginEventHandler DragBeginOnLua;
    private FingerInputManager.FingerDragMoveEventHandler DragMoveOnLua;
    private FingerInputManager.FingerDragEndEventHandler DragEndOnLua;

    void OnDestroy()
    {
        UnRegisterFingerInputDrag();
    }

    // -------------------------------------
    // Internal
    // -------------------------------------
    public void RegisterFingerInputDrag()
    {
        FingerInputManager.OnFingerDragBegin += this.OnFingerDragBegin;
        FingerInputManager.OnFingerDragMove += this.OnFingerDrag;
        FingerInputManager.OnFingerDragEnd += this.OnFingerDragEnd;
    }

    public void UnRegisterFingerInputDrag()
    {
        FingerInputManager.OnFingerDragBegin -= this.OnFingerDragBegin;
        FingerInputManager.OnFingerDragMove -= this.OnFingerDrag;
        FingerInputManager.OnFingerDragEnd -= this.OnFingerDragEnd;
    }

    /// <summary>
    /// Replaces all three handlers together; passing null for one of them turns off only that
    /// event.
    /// </summary>
    public void ListenFingerInput(FingerInputManager.FingerDragBeginEventHandler dragBegin, FingerInputManager.FingerDragMoveEventHandler dragMove, FingerInputManager.FingerDragEndEventHandler dragEnd)
    {
        DragBeginOnLua = dragBegin;
        DragMoveOnLua = dragMove;
        DragEndOnLua = dragEnd;
    }

    public void OnFingerDragBegin(int fingerIndex, Vector2 fingerPos, Vector2 startPos)
    {
        // layer stays 0 when either camera is missing, so the mask check passes, the raycast is
        // skipped and the event is forwarded.
        int layer = 0;
        if (UICamera.first != null && UICamera.currentCamera != null)
            layer = UICamera.first.eventReceiverMask.value;
        if ((layer & 2048) != 0)
            return;

        if (UICamera.first != null && UICamera.currentCamera != null)
        {
            Ray ray = UICamera.currentCamera.ScreenPointToRay(fingerPos);
            // A hit at any distance drops the event, so drags that start on those colliders never
            // reach the handlers.
            if (Physics.Raycast(ray, Mathf.Infinity, 131072))
            {
                return;
            }
        }

        if (DragBeginOnLua != null) 
        { 
            DragBeginOnLua(fingerIndex, fingerPos, startPos); 
        }
    }

    /// <summary>
    /// Applies the same two checks as OnFingerDragBegin, so a drag can lose its move or end events
    /// partway through if the mask or the hit changes.
    /// </summary>
    public void OnFingerDrag(int fingerIndex, Vector2 fingerPos, Vector2 delta)
    {
        int layer = 0;
        if (UICamera.first != null && UICamera.currentCamera != null)
            layer = UICamera.first.eventReceiverMask.value;
        if ((layer & 2048) != 0)
            return;

        if (UICamera.first != null && UICamera.currentCamera != null)
        {
            Ray ray = UICamera.currentCamera.ScreenPointToRay(fingerPos);
            if (Physics.Raycast(ray, Mathf.Infinity, 131072))
            {
                return;
            }
        }

        if (DragMoveOnLua != null) 
        { 
            DragMoveOnLua(fingerIndex, fingerPos, delta); 
        }
    }

    public void OnFingerDragEnd(int fingerIndex, Vector2 fingerPos)
    {
        int layer = 0;
        if (UICamera.first != null && UICamera.currentCamera != null)
            layer = UICamera.first.eventReceiverMask.value;
        if ((layer & 2048) != 0)
            return;

        if (UICamera.first != null && UICamera.currentCamera != null)
        {
            Ray ray = UICamera.currentCamera.ScreenPointToRay(fingerPos);
            if (Physics.Raycast(ray, Mathf.Infinity, 131072))
            {
                return;
            }
        }

        if (DragEndOnLua != null) 
        { 
            DragEndOnLua(fingerIndex, fingerPos); 
        }
    }
}

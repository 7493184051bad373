// Stands in for NGUI: UICamera, which turns touches into events sent to the UI object touched (OnPress, OnClick, ...).
// There is no touch screen and no ray cast: Click, the stand-in's own entry point, is a touch that lands on an object.
// As a ray cast would, it reaches only an object that is active and has an enabled collider.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public enum ControlScheme
    {
        Mouse,
        Touch,
        Controller,
    }

    /// <summary>One touch (or the mouse): the object under it and the one it pressed.</summary>
    public class MouseOrTouch
    {
        public GameObject current;
        public GameObject pressed;
    }

    public static MouseOrTouch currentTouch = null;
    public static ControlScheme currentScheme = ControlScheme.Touch;
    public static GameObject hoveredObject;
    public static Camera currentCamera = null;

    /// <summary>True while go is held down by a touch.</summary>
    public static bool IsPressed(GameObject go)
    {
        return go != null && currentTouch != null && currentTouch.pressed == go;
    }

    /// <summary>True when the pointer is over go.</summary>
    public static bool IsHighlighted(GameObject go)
    {
        return go != null && hoveredObject == go;
    }

    /// <summary>Sends the event funcName to the scripts of go, when go is active.</summary>
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go != null && go.activeInHierarchy) go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
    }

    /// <summary>A touch pressed and released on go: OnPress(true), OnPress(false), OnClick. False when the touch
    /// could not land on go (inactive, or no enabled collider).</summary>
    public static bool Click(GameObject go)
    {
        Collider col = go != null ? go.GetComponent<Collider>() : null;
        if (col == null || !col.enabled || !go.activeInHierarchy) return false;
        MouseOrTouch touch = new MouseOrTouch();
        touch.current = go;
        touch.pressed = go;
        currentTouch = touch;
        currentScheme = ControlScheme.Touch;
        Notify(go, "OnPress", true);
        touch.pressed = null;
        Notify(go, "OnPress", false);
        Notify(go, "OnClick", null);
        selectedObject = go;
        currentTouch = null;
        return true;
    }

    public delegate void OnScreenResize();

    public static List<UICamera> list = new List<UICamera>();
    public static OnScreenResize onScreenResize;
    /// <summary>The object the last touch selected.</summary>
    public static GameObject selectedObject;

    /// <summary>The layers whose objects take events.</summary>
    public LayerMask eventReceiverMask = -1;

    public Camera cachedCamera { get { return GetComponent<Camera>(); } }

    /// <summary>The first event camera.</summary>
    public static UICamera first { get { return list.Count > 0 ? list[0] : null; } }

    /// <summary>The camera of the first event camera.</summary>
    public static Camera mainCamera { get { UICamera c = first; return c != null ? c.cachedCamera : null; } }

    /// <summary>The event camera whose camera sees layer.</summary>
    public static UICamera FindCameraForLayer(int layer)
    {
        int mask = 1 << layer;
        foreach (UICamera c in list)
        {
            Camera cam = c.cachedCamera;
            if (cam != null && (cam.cullingMask & mask) != 0) return c;
        }
        return null;
    }

    void OnEnable() { list.Add(this); }

    void OnDisable() { list.Remove(this); }
}

/*
 * Announces this GameObject to the event service on both Unity lifecycle steps: Awake sends
 * SceneGoAwake and Start sends SceneGoStart, each carrying the GameObject in a new argument.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Logic.Declare;
using UnityEngine;

public class SceneGOStateSender : MonoBehaviour
{
    private void Awake()
    {
        EventDeclare.SceneGoAwakeArg arg = new EventDeclare.SceneGoAwakeArg();
        arg.GO = gameObject;

        Singleton<EventService>.GetInstance().SendEvent(EventId.SceneGoAwake, arg, true);
    }

    void Start()
    {
        // Start reuses the awake argument type, so listeners tell the two events apart only by
        // event id.
        EventDeclare.SceneGoAwakeArg arg = new EventDeclare.SceneGoAwakeArg();
        arg.GO = gameObject;

        Singleton<EventService>.GetInstance().SendEvent(EventId.SceneGoStart, arg, true);
    }
}

/*
 * Reacts when this trigger collider touches another object. Unless the linked ShenZi is shortening
 * or resetting, it sends a grab-request event for squirrel minerals, or asks ShenZi to grab any
 * other mineral by its ID.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Logic.Declare;
using static Assets.Scripts.Logic.Declare.EventDeclare;
using UnityEngine;
public class GouZi : MonoBehaviour
{
    public ShenZi shenzi;

    void OnTriggerEnter(Collider other)
    {
        OnTriggerColliderMy(other.gameObject);
    }

    public void OnTriggerColliderMy(GameObject other)
    {
        if (other == null)
            return;
        // Contacts are ignored in these states, so a retracting or resetting hook picks nothing
        // up.
        if (shenzi.shenziState == ShenZiState.Shorten || shenzi.shenziState == ShenZiState.Reset)
        {
            return;
        }

        // Touching an object with this name is ignored.
        if (other.name == "GouZi")
        {
            return;
        }

        var mineral = other.GetComponent<Mineral>();

        // Squirrels are not grabbed directly; the event carries the host flag, the type as an int
        // and the mineral ID.
        if (mineral.mineralType == MineralType.Squirrel)
        {
            //联合矿工
            ReqGrabInArg arg = new ReqGrabInArg();
            arg.isHost = shenzi.IsHost;
            arg.mineralType = (int)mineral.mineralType;
            arg.mineralID = mineral.MineralID;
            Singleton<EventService>.GetInstance().SendEvent(EventId.UiUnionMinerReqGrabIn, arg, true);
        }
        else
        {
            shenzi.GrabSomeMineral(mineral.MineralID);
        }
    }
}

/*
 * On Awake, caches the transform position as VInt3 location and its y as fixed-point groundY.
 */
using UnityEngine;
using Pathfinding;

namespace Asset.Plugins.AstarPathfindingProject
{
public class ActorRoot : MonoBehaviour {
    public VInt3 location;
    public VInt groundY = 0;
    void Awake() {
        location = (VInt3)transform.position;
        groundY = (VInt)transform.position.y;
    }
}

}

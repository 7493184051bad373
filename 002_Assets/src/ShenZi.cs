using UnityEngine;

/// <summary>
/// The rope of the union-miner game that GouZi, its hook end, hangs on: its state (ShenZiState), whether this
/// client hosts the game, and the id of the mineral it has grabbed.
/// </summary>
public class ShenZi : MonoBehaviour
{
    public ShenZiState shenziState = ShenZiState.Idle;
    public bool IsHost;
    public int GrabbedMineralID;

    /// <summary>
    /// Grabs the mineral of the given id: the rope holds it and turns to Grab.
    /// </summary>
    public void GrabSomeMineral(int mineralID)
    {
        GrabbedMineralID = mineralID;
        shenziState = ShenZiState.Grab;
    }
}

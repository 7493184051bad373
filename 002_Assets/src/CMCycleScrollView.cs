using UnityEngine;

/// <summary>
/// A scroll view whose items go round a cycle (a carousel). Scripts fill the items and follow
/// their depth through the delegates below.
/// </summary>
public class CMCycleScrollView : MonoBehaviour
{
    /// <summary>
    /// Fills an item the view has placed; wrapName names the slot it stands in.
    /// </summary>
    public delegate void OnInitializeItem(GameObject go, string wrapName);

    /// <summary>
    /// Tells that an item's depth weight changed: 0 at the back of the cycle, 1 at the front.
    /// </summary>
    public delegate void OnDepthWeightChange(GameObject go, float weight);

    /// <summary>
    /// One place of the cycle: where an item standing there sits, how large it is and the depth its
    /// widgets are raised by (CMCycleItem.UpdateItem moves an item between two places).
    /// </summary>
    public struct StateData
    {
        public Vector3 Position;
        public Vector3 Scale;
        public int Depth;
    }
}

using UnityEngine;

/// <summary>
/// A mineral of the union-miner game: its type and its id, which GouZi's hook grabs or asks to grab.
/// </summary>
public class Mineral : MonoBehaviour
{
    public MineralType mineralType;
    public int MineralID;
}

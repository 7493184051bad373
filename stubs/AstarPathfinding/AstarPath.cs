// Stands in for A* Pathfinding: the scene component that holds the graphs (the game's files only name the type).
using UnityEngine;

public class AstarPath : MonoBehaviour
{
}

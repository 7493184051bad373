// Stands in for NGUI: UICenterOnChild, which centres its scroll view on a child (the game's files only name the type).
using UnityEngine;

public class UICenterOnChild : MonoBehaviour
{
    public delegate void OnCenterCallback(GameObject centeredObject);

}

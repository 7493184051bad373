/*
 * Serializable pairing of a GameObject with a name.
 */
using UnityEngine;

[System.Serializable]
public class UIElement
{
    public GameObject GameObject;
    public string Name;
}

/*
 * Holds a component reference and a name as one serializable value.
 */
using System;
using UnityEngine;

[Serializable]
public class Element
{
    public Component Component;
    public string Name;
}

/*
 * Pairs a Transform with a float factor, serializable for Unity inspector fields.
 */
using System;
using UnityEngine;

[Serializable]
public class Fake3DNode
{
    public float Factor;
    public Transform Trans; 
}

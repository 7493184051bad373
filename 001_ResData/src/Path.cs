/*
 * Enums for a path's completion result and its processing stage.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public enum PathCompleteState
{
    NotCalculated,
    Error,
    Complete,
    Partial
}

public enum PathState
{
    Created,
    PathQueue,
    Processing,
    ReturnQueue,
    Returned
}

/*
 * Enums and delegate shapes for the pathfinding system: graph debug views, threading modes,
 * heuristics, log levels, thread counts, and callbacks for nodes, graphs, paths, scans and
 * progress.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;
using Pathfinding;

public enum GraphDebugMode
{
    Areas,
    G,
    H,
    F,
    Penalty,
    Connections,
    Tags
}

public enum GraphUpdateThreading
{
    UnityThread = 0,
    SeparateThread = 1,
    SeparateAndUnityInit = 2,
}

public enum Heuristic
{
    Manhattan,
    DiagonalManhattan,
    Euclidean,
    None
}

public enum PathLog
{
    None,
    Normal,
    Heavy,
    InGame,
    OnlyErrors
}

/// <summary>
/// Positive values equal the named count, 1 to 8; None is 0, and the two automatic modes take -1
/// and -2.
/// </summary>
public enum ThreadCount
{
    AutomaticLowLoad = -1,
    AutomaticHighLoad = -2,
    None = 0,
    One = 1,
    Two = 2,
    Three = 3,
    Four = 4,
    Five = 5,
    Six = 6,
    Seven = 7,
    Eight = 8
}

public delegate void NodeDelegate(GraphNode node);

public delegate void OnGraphDelegate(NavGraph graph);

public delegate void OnPathDelegate(Pathfinding.Path p);

public delegate void OnScanDelegate(AstarPath script);

public delegate void OnScanStatus(Progress progress);

public delegate void OnVoidDelegate();

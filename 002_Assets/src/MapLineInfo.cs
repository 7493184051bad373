/*
 * ScriptableObject asset that stores a map route as parallel per-point lists (position, scale,
 * rotation, section flag, level and left and right control points), together with per-section and
 * chest transforms and line effect and sampling settings.
 */
using UnityEngine;
using System.Collections.Generic;

public class MapLineInfo : ScriptableObject
{
    public List<Vector3> PointPos = new List<Vector3>();
    public List<Vector3> PointScales = new List<Vector3>();
    public List<Quaternion> PointRotation = new List<Quaternion>();
    public List<bool> PointSection = new List<bool>();
    public List<int> Level = new List<int>();
    public List<Vector3> LineLeftControl = new List<Vector3>();
    public List<Vector3> LineRightControl = new List<Vector3>();
    /// <summary>
    /// The arrays start empty rather than null, so code reading a fresh asset can take Length
    /// without a null check.
    /// </summary>
    public int[] SectionLevel = new int[0];
    public Vector3[] SectionLocalPositions = new Vector3[0];
    public Vector3[] SectionLocalScales = new Vector3[0];
    public Quaternion[] SectionLocalRotation = new Quaternion[0];
    public Vector3[] MapChestsLocalPositions = new Vector3[0];
    public Vector3[] MapChestsLocalScales = new Vector3[0];
    public string EffectName = string.Empty;
    public float StartUv = 0;
    public float EndUv = 1.0f;
    public float RouteDis = 40;
    public int CreateSampleType = 0;
    public int SampleCount = 100;
    public float SectionScale = 1.0f;
}

/*
 * Serializable NPC description; the runtime-only Go and Index are excluded from serialization and
 * are not touched by Copy.
 */
using System;
using UnityEngine;

[Serializable]
public class CutSceneDungeonNpcMeta
{
    public bool isControl;

    public string name = string.Empty;

    public string ResName = string.Empty;

    [NonSerialized]
    public GameObject Go;

    [NonSerialized]
    public int Index;

    public bool islod_s;
    /// <summary>
    /// Copies the four serialized fields from src; a null src leaves this instance unchanged.
    /// </summary>
    public void Copy(CutSceneDungeonNpcMeta src)
    {
        if (!(src == null))
        {
            this.isControl = src.isControl;
            this.name = src.name;
            this.ResName = src.ResName;
            this.islod_s = src.islod_s;
        }
    }
}

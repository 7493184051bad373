/*
 * Serializable record of one character's initial position, rotation, scale, control flag and user
 * data within a dungeon.
 */
using System;
using UnityEngine;

[Serializable]
public class CharacterInitTransform
{
    public string CharacterName;

    public int DungeonID;

    public Vector3 Position;

    public Vector3 Rotation;

    public Vector3 Scale = new Vector3(1, 1, 1);

    public bool IsControl;

    public int UserDataInt;

    public string UserDataStr = string.Empty;
}

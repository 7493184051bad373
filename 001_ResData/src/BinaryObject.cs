/*
 * ScriptableObject asset that only holds a raw byte array.
 */
using Assets.Plugins.Common;
using UnityEngine;

public class BinaryObject : ScriptableObject
{
    public byte[] m_data;
}

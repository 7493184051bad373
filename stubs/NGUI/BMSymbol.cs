// Stands in for NGUI: BMSymbol, a character sequence of a font drawn as a sprite of the font's atlas.
using UnityEngine;

[System.Serializable]
public class BMSymbol
{
    public string sequence;
    public string spriteName;
    /// <summary>Where the sprite lies in the atlas texture (0..1).</summary>
    public Rect uvRect;

    public int length { get { return string.IsNullOrEmpty(sequence) ? 0 : sequence.Length; } }
}

// Stands in for NGUI: NGUIText, the text layout state (the font in use) and the symbol lookup.
using UnityEngine;

public static class NGUIText
{
    public enum Alignment
    {
        Automatic,
        Left,
        Right = 3,
    }

    /// <summary>The font the next calls work with.</summary>
    public static UIFont bitmapFont;

    /// <summary>The longest symbol of the font whose sequence starts text at offset, or null.</summary>
    public static BMSymbol GetSymbol(string text, int offset, int textLength)
    {
        if (bitmapFont == null || bitmapFont.symbols == null) return null;
        BMSymbol best = null;
        foreach (BMSymbol sym in bitmapFont.symbols)
        {
            int len = sym.length;
            if (len == 0 || offset + len > textLength || (best != null && len <= best.length)) continue;
            if (string.CompareOrdinal(text, offset, sym.sequence, 0, len) == 0) best = sym;
        }
        return best;
    }
}

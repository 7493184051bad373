// Stands in for NGUI: UIFont, a bitmap font (its material, atlas and symbols); no glyphs are kept or drawn.
using System.Collections.Generic;
using UnityEngine;

public class UIFont : MonoBehaviour
{
    [SerializeField] Material mMat;
    [SerializeField] UIAtlas mAtlas;
    [SerializeField] List<BMSymbol> mSymbols = new List<BMSymbol>();

    public Material material { get { return mAtlas != null ? mAtlas.spriteMaterial : mMat; } set { mMat = value; } }
    public UIAtlas atlas { get { return mAtlas; } set { mAtlas = value; } }
    public List<BMSymbol> symbols { get { return mSymbols; } }
}

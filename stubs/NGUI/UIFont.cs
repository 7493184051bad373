// Stands in for NGUI: UIFont, a bitmap font (its material and size); no glyphs are kept or drawn.
using UnityEngine;

public class UIFont : MonoBehaviour
{
    [SerializeField] Material mMat;
    [SerializeField] int mSize = 16;

    public Material material { get { return mMat; } set { mMat = value; } }
    public int defaultSize { get { return mSize; } set { mSize = value; } }
}

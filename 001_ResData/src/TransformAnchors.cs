/*
 * Applies one of several preset local positions and scales to its transform, chosen by index, in
 * edit mode as well as in play.
 */
using UnityEngine;
[ExecuteInEditMode]
public class TransformAnchors : MonoBehaviour
{
    public Vector3[] AnchorPos;

    public Vector3[] AnchorScale;

    public int UseAnchorIndex = -1;

    public int UseScaleIndex = -1;

    public void SetPos(int posIndex = -1, int scaleIndex = -1)
    {
        UseAnchorIndex = posIndex;
        UseScaleIndex = scaleIndex;
        // Both indices are stored even when out of range. Nothing moves unless posIndex is valid,
        // so a scale index alone never changes the scale.
        if (posIndex >= 0 && AnchorPos != null && posIndex < AnchorPos.Length)
        {
            if (AnchorScale != null && scaleIndex >= 0 && scaleIndex < AnchorScale.Length)
            {
                base.transform.localScale = AnchorScale[scaleIndex];
            }
            if (AnchorPos != null && posIndex >= 0 && posIndex < AnchorPos.Length)
            {
                base.transform.localPosition = AnchorPos[posIndex];
            }
        }
    }
}

// Stands in for NGUI: UIDrawCall, the batch a panel would draw its widgets with. The stand-in draws nothing and
// makes no draw calls, so widgets keep drawCall null.
using UnityEngine;

public class UIDrawCall : MonoBehaviour
{
    public enum Clipping
    {
        None = 0,
        TextureMask = 1,
        SoftClip = 3,
        ConstrainButDontClip = 4,
    }

    public int widgetCount = 0;
    public int renderQueue = 3000;
    public Texture mainTexture;
}

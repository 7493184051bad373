// Stands in for NGUI: UIDrawCall, the batch a panel would draw its widgets with. The stand-in draws nothing and
// makes no draw calls, so widgets keep drawCall null.
using UnityEngine;

public class UIDrawCall : MonoBehaviour
{
    public enum Clipping
    {
        None = 0,
        SoftClip = 3,
    }

    public int widgetCount = 0;
    public int renderQueue = 3000;
    public Texture mainTexture;

    public delegate void OnRenderCallback(Material mat);

    /// <summary>The draw calls in use; the stand-in makes none, so this stays empty.</summary>
    public static BetterList<UIDrawCall> activeList = new BetterList<UIDrawCall>();

    /// <summary>The panel that made this draw call.</summary>
    public UIPanel manager;
    /// <summary>The game's switch to stop drawing it while a full screen layer covers it.</summary>
    public bool RenderEnable = true;

    public int finalRenderQueue { get { return renderQueue; } }

    /// <summary>Frees the draw calls no longer in use (none are kept).</summary>
    public static void ReleaseInactive() { }
}

/*
 * Sets rendering layers for a show-hall art scene on Awake. The whole object tree goes to the
 * "Hall3D" layer, and then the optional roadLayer object is moved to "Road". Because
 * NGUITools.SetLayer also applies the layer to children, roadLayer's layer must be set second so
 * that, if it is a child, it is not overwritten by the root call.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Rendering;
using XLua;

public class ShowHallArtScene : MonoBehaviour
{
    public Transform[] NodesList;
    public Transform SkyBoxNode;
    public Color[] SkyBoxColors;
    private int _curPos;
    private Coroutine _skyBoxChangeColorCoroutine;
    public GameObject roadLayer;
    [CompilerGenerated]
    private static DelegateBridge _c__Hotfix0_ctor;
    [CompilerGenerated]
    private static DelegateBridge __Hotfix0_Awake;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ShowHallArtScene()
    {
        DelegateBridge bridge = _c__Hotfix0_ctor;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp37(this);
        }
    }

    private void Awake()
    {
        DelegateBridge bridge = __Hotfix0_Awake;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp37(this);
        }
        else
        {
            NGUITools.SetLayer(base.gameObject, LayerMask.NameToLayer("Hall3D"));
            if (this.roadLayer != null)
            {
                NGUITools.SetLayer(this.roadLayer, LayerMask.NameToLayer("Road"));
            }
        }
    }
}

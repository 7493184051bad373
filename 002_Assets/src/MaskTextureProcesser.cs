/*
 * Forwards a main and a mask texture to the shared MaskTextureRender singleton. Init prepares its
 * render, Process passes this component and an index array to get a Texture back, and UnInit
 * releases the render and clears both fields.
 */
using Assets.Plugins.Common;
using UnityEngine;

public class MaskTextureProcesser : MonoBehaviour
{
    public Texture2D mainTex;
    public Texture2D maskTex;

    public void Init(Texture2D mainTex, Texture2D maskTex)
    {
        this.mainTex = mainTex;
        this.maskTex = maskTex;

        SimpleSingleton<MaskTextureRender>.GetInstance().InitRender(mainTex, maskTex);
    }

    public void UnInit()
    {
        SimpleSingleton<MaskTextureRender>.GetInstance().UnInitRender();

        mainTex = null;
        maskTex = null;
    }

    public Texture Process(int[] renderIndexArray)
    {
        return SimpleSingleton<MaskTextureRender>.GetInstance().Render(this, renderIndexArray);
    }
}

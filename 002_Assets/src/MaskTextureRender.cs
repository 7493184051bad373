/*
 * Composites a source texture with an atlas mask into a 1024x1024 render texture held by a shared
 * singleton. InitRender must run first: it creates the material once and binds both textures.
 * Render starts RenderImpl on the given behaviour and returns the render texture. UnInitRender
 * releases that texture and unbinds the textures but keeps the material for reuse.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XUPorterJSON;
using Assets.Plugins.Resource;
using Assets.Plugins.Common;

public class MaskTextureRender: SimpleSingleton<MaskTextureRender>{
    Material mat;
    RenderTexture resultRt;
    int target_width = 1024;
    int target_height = 1024;
    Texture2D sourceTex;
    Texture2D atlasTex;

    /// <summary>
    /// Thirty-six colors. RenderImpl sends one per requested index as _MaskedColor for shader pass
    /// 2.
    /// </summary>
    private static Color[] colorset = new Color[]
    {
        new Color(1f, 0f, 0f), 
        new Color(1f, 0.164705887f, 0f), 
        new Color(1f, 0.33333334f, 0f), 
        new Color(1f, 0.498039216f, 0f), 
        new Color(1f, 0.666666687f, 0f), 
        new Color(1f, 0.8352941f, 0f), 
        new Color(1f, 1f, 0f), 
        new Color(0.8352941f, 1f, 0f), 
        new Color(0.6666667f, 1f, 0f), 
        new Color(0.5019608f, 1f, 0f), 
        new Color(0.333333343f, 1f, 0f), 
        new Color(0.164705887f, 1f, 0f), 
        new Color(0f, 1f, 0f), 
        new Color(0f, 1f, 0.168627456f), 
        new Color(0f, 1f, 0.33333334f), 
        new Color(0f, 1f, 0.5019608f), 
        new Color(0f, 1f, 0.666666687f), 
        new Color(0f, 1f, 0.8352941f), 
        new Color(0f, 1f, 1f), 
        new Color(0f, 0.8352941f, 1f), 
        new Color(0f, 0.666666687f, 1f), 
        new Color(0f, 0.498039216f, 1f), 
        new Color(0f, 0.33333334f, 1f), 
        new Color(0f, 0.168627456f, 1f), 
        new Color(0f, 0f, 1f), 
        new Color(0.164705887f, 0f, 1f), 
        new Color(0.33333334f, 0f, 1f), 
        new Color(0.498039216f, 0f, 1f), 
        new Color(0.666666687f, 0f, 1f), 
        new Color(0.8352941f, 0f, 1f), 
        new Color(1f, 0f, 1f), 
        new Color(1f, 0f, 0.83137256f), 
        new Color(1f, 0f, 0.666666687f), 
        new Color(1f, 0f, 0.498039216f), 
        new Color(1f, 0f, 0.333333343f), 
        new Color(1f, 0f, 0.164705887f)
    };

    public MaskTextureRender()
    {
    }

    public void InitRender(Texture2D source, Texture2D atlas)
    {
        if (mat == null)
        {
            mat = new Material(ResourceService.FindShader("GFX/Procedrual/MaskRender"));
        }
        mat.SetTexture("_MainTex", source);
        mat.SetTexture("_MaskTex", atlas);
        sourceTex = source;
        atlasTex = atlas;
    }

    public void UnInitRender()
    {
        if (resultRt != null)
        {
            resultRt.Release();
            UnityEngine.Object.Destroy(resultRt);
            resultRt = null;
        }

        sourceTex = null;
        atlasTex = null;
        if (mat != null)
        {
            mat.SetTexture("_MainTex", null);
            mat.SetTexture("_MaskTex", null);
        }
    }

    public Texture Render(MonoBehaviour runner, int[] lightenSpriteSet)
    {
        // StartCoroutine runs RenderImpl up to its first yield straight away, so resultRt already
        // exists when it is returned, but it stays cleared until the passes draw on the next
        // frame.
        runner.StartCoroutine(RenderImpl(lightenSpriteSet));
        return resultRt;
    }

    IEnumerator RenderImpl(int[] lightenSpriteSet)
    {
        if (resultRt == null)
        {
            // Created only on the first render after startup or after UnInitRender. It is cleared
            // to transparent black while active, and the previous active target is then restored.
            resultRt = new RenderTexture(target_width, target_height, 0);
            resultRt.name = "combine_atlas";
            RenderTexture temp = RenderTexture.active;
            RenderTexture.active = resultRt;
            GL.Clear(false, true, new Color(0,0,0,0));
            RenderTexture.active = temp;
        }

        yield return null;

        RenderTexture prevRt = RenderTexture.active;
        RenderTexture.active = resultRt;
        // Passes 0 and 1 always run. Pass 2 then runs once per entry of the set, each time with
        // its own color, so a null or empty set leaves only the first two passes.
        Graphics.Blit(sourceTex, resultRt, mat, 0);
        Graphics.Blit(sourceTex, resultRt, mat, 1);
        RenderTexture.active = prevRt;

        RenderTexture prev = RenderTexture.active;
        RenderTexture.active = resultRt;

        if (lightenSpriteSet != null)
        {
            for (int i = 0; i < lightenSpriteSet.Length; i++)
            {
                // Out-of-range indices clamp to the ends of the table: -3 uses entry 0 and 40 uses
                // entry 35.
                int index = Mathf.Clamp(lightenSpriteSet[i],0,colorset.Length - 1);
                mat.SetColor("_MaskedColor", colorset[index]);
                Graphics.Blit(sourceTex, resultRt, mat, 2);
            }
        }

        RenderTexture.active = prev;
        RenderTexture.active = null;
        yield break;
    }
}

/*
 * Swaps the shader of child renderer materials from each listed original shader to its clipping
 * counterpart, then feeds those materials a clip rectangle taken from an NGUI widget or panel.
 * RefreshClip runs on enable and can be deferred with DelayRefreshClip, whose frame count
 * LateUpdate steps down. CalcClipArea turns the widget size, or the panel's final clip region,
 * into a position and size relative to the UIRoot, scaled by 2 / manualHeight, and the result is
 * written to "_Area". When AdjustRenderQueue is set, the material render queue is also copied from
 * the widget's draw call or the panel's starting queue.
 */
using System;
using UnityEngine;
public class RendererClipper : MonoBehaviour
{
    [Serializable]
    public class ShaderClipInfo
    {
        public Shader OrgShader;

        public Shader ClipShader;
    }

    public UIPanel ClipPanel;

    public UIWidget ClipWidget;

    public ShaderClipInfo[] ClipShaders;

    public bool AdjustRenderQueue = true;

    public bool ModifySharedMaterial;

    [NonSerialized]
    public int DelayRefreshFrame;

    private void OnEnable()
    {
        // With neither source assigned, a panel is looked up from this transform; the flag passed
        // is true only outside play mode.
        if (ClipWidget == null && ClipPanel == null)
        {
            ClipPanel = UIPanel.Find(transform, !Application.isPlaying, gameObject.layer);
        }
        RefreshClip();
    }

    private void LateUpdate()
    {
        // The field starts at 0, so one refresh also fires on the first LateUpdate. Refresh runs
        // when the count steps from 0 to -1, so a delay of 1 refreshes on the second LateUpdate.
        // After that the count rests at -1.
        if (DelayRefreshFrame >= 0)
        {
            DelayRefreshFrame--;
            if (DelayRefreshFrame == -1)
            {
                RefreshClip();
            }
        }
    }

    public void DelayRefreshClip(int delayFrame = 1)
    {
        DelayRefreshFrame = delayFrame;
    }

    public void RefreshClip()
    {
        if (ClipWidget == null && ClipPanel == null)
        {
            return;
        }
        if (ClipShaders == null || ClipShaders.Length == 0)
        {
            return;
        }
        // Stays -1 if no draw call or panel is found, and Unity treats a render queue of -1 as the
        // shader's own queue.
        int num = -1;
        if (AdjustRenderQueue)
        {
            if (ClipWidget != null)
            {
                if (ClipWidget.drawCall != null)
                {
                    num = ClipWidget.drawCall.renderQueue;
                }
                else if (ClipWidget.panel != null)
                {
                    num = ClipWidget.panel.startingRenderQueue;
                }
            }
            else if (ClipPanel != null)
            {
                num = ClipPanel.startingRenderQueue;
            }
        }
        Vector4 value = CalcClipArea();
        Renderer[] array = null;
        for (int i = 0; i < ClipShaders.Length; i++)
        {
            ShaderClipInfo shaderClipInfo = ClipShaders[i];
            if (shaderClipInfo.ClipShader == null || shaderClipInfo.OrgShader == null)
            {
                continue;
            }
            if (array == null)
            {
                // Children are fetched once, inactive ones included, and only if some entry has
                // both shaders set.
                array = GetComponentsInChildren<Renderer>(true);
            }
            for (int j = 0; j < array.Length; j++)
            {
                Renderer renderer = array[j];
                // renderer.material gives each renderer its own instance, while sharedMaterial
                // edits the asset used by every renderer that shares it.
                Material material = ((!ModifySharedMaterial) ? renderer.material : renderer.sharedMaterial);
                if (material == null)
                {
                    continue;
                }
                if (material.shader.name == shaderClipInfo.OrgShader.name)
                {
                    material.shader = shaderClipInfo.ClipShader;
                }
                // Just-swapped and already-clipped materials both pass this name check, so each of
                // them gets the area and queue.
                if (material.shader.name == shaderClipInfo.ClipShader.name)
                {
                    material.SetVector("_Area", value);
                    if (AdjustRenderQueue)
                    {
                        material.renderQueue = num;
                    }
                }
            }
        }
    }

    private Vector4 CalcClipArea()
    {
        Vector4 result = new Vector4(0f, 0f, 1f, 1f);
        UIRoot uIRoot = null;
        Vector3 a = Vector3.zero;
        if (ClipWidget != null)
        {
            Vector2 vector = new Vector2(0.5f, 0.5f) - ClipWidget.pivotOffset;
            float width = ClipWidget.width;
            float height = ClipWidget.height;
            result = new Vector4(vector.x * width, vector.y * height, width, height);
            uIRoot = ClipWidget.root;
            a = ClipWidget.transform.position;
        }
        else if (ClipPanel != null)
        {
            result = ClipPanel.finalClipRegion;
            uIRoot = ClipPanel.root;
            a = ClipPanel.transform.position;
        }
        // Without a root there is no scale reference, so the unit rectangle is returned.
        if (uIRoot == null)
        {
            return new Vector4(0f, 0f, 1f, 1f);
        }
        // For example, with manualHeight 720 and a 200×100 widget with a bottom-left pivot
        // (pivotOffset 0,0), result is (100,50,200,100). It becomes z≈0.556, w≈0.278, and x,y =
        // root-relative position + (0.278,0.139).
        float d = 2f / (float)uIRoot.manualHeight;
        Vector4 result2 = default(Vector4);
        Vector3 vector2 = a - uIRoot.transform.position;
        result2.x = vector2.x + result.x * d;
        result2.y = vector2.y + result.y * d;
        result2.z = result.z * d;
        result2.w = result.w * d;
        return result2;
    }
}

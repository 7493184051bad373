/*
 * Keeps every renderer under this object one render-queue step in front of or behind the target
 * widget's draw call, checking again on each fixed step.
 */
using System;
using UnityEngine;

public class RenderQueueModifier : MonoBehaviour
{
    public enum RenderType
    {
        FRONT,
        BACK
    }

    public UIWidget m_target;
    public RenderQueueModifier.RenderType m_type;
    private Renderer[] _renderers;
    private int _lastQueue;

    private void Start()
    {
        // Renderers are collected once, so children added after Start are not adjusted.
        this._renderers = base.GetComponentsInChildren<Renderer>();
    }

    private void FixedUpdate()
    {
        if ((UnityEngine.Object)this.m_target == (UnityEngine.Object)null || (UnityEngine.Object)this.m_target.drawCall == (UnityEngine.Object)null)
            return;
        int num = this.m_target.drawCall.renderQueue;
        if (this.m_type == RenderQueueModifier.RenderType.FRONT)
            ++num;
        else
            --num;
        // A draw call queue of 3000 gives 3001 for FRONT and 2999 for BACK; an unchanged result
        // skips rewriting the materials.
        if (this._lastQueue == num)
            return;
        this._lastQueue = num;
        foreach (Renderer renderer in this._renderers)
            renderer.material.renderQueue = this._lastQueue;
    }
}

using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The render pipes of one camera. Before the camera draws, its forward pipes run PreRender in ascending
/// GetForwardOrder; after it draws, its deferred pipes run PostRender in ascending GetDeferredOrder. Pipes attach
/// through the camera's GameObject, which gets the chain on first use.
/// </summary>
[RequireComponent(typeof(Camera))]
public class RenderPipeChain : MonoBehaviour
{
    private readonly List<ForwardRenderPipe> _prePipes = new List<ForwardRenderPipe>();
    private readonly List<DeferredRenderPipe> _postPipes = new List<DeferredRenderPipe>();

    private static RenderPipeChain GetChain(GameObject go, bool create)
    {
        RenderPipeChain chain = go.GetComponent<RenderPipeChain>();
        if (chain == null && create)
        {
            chain = go.AddComponent<RenderPipeChain>();
        }
        return chain;
    }

    public static void AttachPrePipe(GameObject go, ForwardRenderPipe pipe)
    {
        List<ForwardRenderPipe> pipes = GetChain(go, true)._prePipes;
        if (!pipes.Contains(pipe))
        {
            pipes.Add(pipe);
            // A stable sort: pipes of the same order run in the order they attached.
            ForwardRenderPipe[] sorted = pipes.ToArray();
            pipes.Clear();
            pipes.AddRange(System.Linq.Enumerable.OrderBy(sorted, p => p.GetForwardOrder()));
        }
    }

    public static void AttachPostPipe(GameObject go, DeferredRenderPipe pipe)
    {
        List<DeferredRenderPipe> pipes = GetChain(go, true)._postPipes;
        if (!pipes.Contains(pipe))
        {
            pipes.Add(pipe);
            DeferredRenderPipe[] sorted = pipes.ToArray();
            pipes.Clear();
            pipes.AddRange(System.Linq.Enumerable.OrderBy(sorted, p => p.GetDeferredOrder()));
        }
    }

    public static void DetachPrePipe(GameObject go, ForwardRenderPipe pipe)
    {
        RenderPipeChain chain = GetChain(go, false);
        if (chain != null)
        {
            chain._prePipes.Remove(pipe);
        }
    }

    public static void DetachPostPipe(GameObject go, DeferredRenderPipe pipe)
    {
        RenderPipeChain chain = GetChain(go, false);
        if (chain != null)
        {
            chain._postPipes.Remove(pipe);
        }
    }

    private void OnPreRender()
    {
        // A copy, so a pipe may detach itself while the chain runs.
        foreach (ForwardRenderPipe pipe in _prePipes.ToArray())
        {
            pipe.PreRender();
        }
    }

    private void OnPostRender()
    {
        foreach (DeferredRenderPipe pipe in _postPipes.ToArray())
        {
            pipe.PostRender();
        }
    }
}

/*
 * Renders this camera mirrored left to right by negating the projection's x axis before culling,
 * and reverses backface culling only while it renders.
 */
using UnityEngine;

[RequireComponent (typeof(Camera))]
public class MirrorFlipCamera : MonoBehaviour
{
    void OnPreCull()
    {
        camera.ResetWorldToCameraMatrix();
        camera.ResetProjectionMatrix();
        camera.projectionMatrix = camera.projectionMatrix * Matrix4x4.Scale(new Vector3(-1f, 1f, 1f));
    }

    void OnPreRender()
    {
        GL.SetRevertBackfacing(true);
    }

    void OnPostRender()
    {
        GL.SetRevertBackfacing(false);
    }
}

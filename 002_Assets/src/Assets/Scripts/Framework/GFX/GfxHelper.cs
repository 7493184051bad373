/*
 * Captures what cameras draw into a fresh RenderTexture and frees such textures afterwards. A zero
 * width or height falls back to the screen size. With one camera, only that camera renders;
 * otherwise every enabled camera renders in turn, from lowest to highest depth, into the same
 * texture. Each camera's own target is put back after its render. The caller owns the returned
 * texture and should hand it to ReleaseRenderTexture.
 */
using UnityEngine;
namespace Assets.Scripts.Framework.GFX
{
    public static class GfxHelper
    {
        public static RenderTexture CaptureSynchronous(Camera camera = null, int width = 0, int height = 0, int depth = 0, RenderTextureFormat format = RenderTextureFormat.Default)
        {
            if (width == 0)
            {
                width = Screen.width;
            }
            if (height == 0)
            {
                height = Screen.height;
            }
            var collection_rt = new RenderTexture(width, height, depth, format)
            {
                generateMips = false,
                filterMode = FilterMode.Bilinear
            };
            if (camera != null)
            {
                var backup_rt = camera.targetTexture;
                camera.targetTexture = collection_rt;
                camera.Render();
                camera.targetTexture = backup_rt;
            }
            else
            {
                var cameras = Camera.allCameras;
                // Bubble sort by ascending depth; the strict > keeps cameras of equal depth in
                // their original order. Higher-depth cameras then draw last, on top of the others.
                for (int i = 0; i < cameras.Length - 1; i++)
                {
                    for (int j = 0; j < cameras.Length - 1 - i; j++)
                    {
                        if (cameras[j].depth > cameras[j + 1].depth)
                        {
                            var tmp = cameras[j + 1];
                            cameras[j + 1] = cameras[j];
                            cameras[j] = tmp;
                        }
                    }
                }
                for (int i = 0; i < cameras.Length; ++i)
                {
                    // The original target is restored at once, so each camera goes back to its
                    // usual output after the capture.
                    var backup_rt = cameras[i].targetTexture;
                    cameras[i].targetTexture = collection_rt;
                    cameras[i].Render();
                    cameras[i].targetTexture = backup_rt;
                }
            }
            return collection_rt;
        }

        public static RenderTexture CreateRenderTexture(int width, int height, int depthBuffer, RenderTextureFormat format)
        {
            return new RenderTexture(width, height, depthBuffer, format)
            {
                generateMips = false,
                filterMode = FilterMode.Bilinear
            };
        }

        /// <summary>
        /// Release frees the GPU memory and Destroy removes the texture object. A null texture is
        /// ignored, so callers can pass a possibly-absent previous texture directly.
        /// </summary>
        public static void ReleaseRenderTexture(RenderTexture rt)
        {
            if(rt == null)
            {
                return;
            }
            rt.Release();
            Object.Destroy(rt);
        }
    }
}

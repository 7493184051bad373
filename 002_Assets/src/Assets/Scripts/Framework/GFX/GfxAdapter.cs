/*
 * Lets a prefab expose groups of cameras, screen meshes, renderers and transforms, so a caller can
 * push one depth, mesh, material, texture, scale or render queue to every member of a group in one
 * call. Each setter ignores a missing array and skips null entries. The mesh, material and texture
 * setters return the value that was in place before the swap, so the caller can release or restore
 * it.
 */
using UnityEngine;
namespace Assets.Scripts.Framework.GFX
{
    public class GfxAdapter : MonoBehaviour
    {
        /// <summary>
        /// Each array is a separate group filled in on the prefab; any array may be left null.
        /// </summary>
        public Camera[] Camera = null;
        public MeshFilter[] ScreenMeshFilter = null;
        public Renderer[] ScreenRender = null;
        public Transform[] ScaleTf = null;
        public Renderer[] QueueRender = null;

        public void SetCameraDepth(float depth)
        {
            if (Camera == null)
            {
                return;
            }
            for (int i = 0; i < Camera.Length; ++i)
            {
                if (Camera[i] == null)
                {
                    continue;
                }
                Camera[i].depth = depth;
            }
        }

        /// <summary>
        /// Gives every non-null filter the same mesh. It returns the shared mesh of the first
        /// non-null filter as it was before the swap, or null if the array is null or every entry
        /// is null.
        /// </summary>
        public Mesh SetScreenMesh(Mesh mesh)
        {
            if(ScreenMeshFilter == null)
            {
                return null;
            }
            Mesh cur_mesh = null;
            for(int i = 0; i < ScreenMeshFilter.Length; ++i)
            {
                if (ScreenMeshFilter[i] == null)
                {
                    continue;
                }
                // Only the first old value is kept, so filters that started with different meshes
                // report just one of them.
                if (cur_mesh == null)
                {
                    cur_mesh = ScreenMeshFilter[i].sharedMesh;
                }
                ScreenMeshFilter[i].sharedMesh = mesh;
            }
            return cur_mesh;
        }

        /// <summary>
        /// Works like SetScreenMesh, but on sharedMaterial: it returns the first renderer's
        /// previous material and assigns the new one to all of them.
        /// </summary>
        public Material SetScreenMaterial(Material material)
        {
            if(ScreenRender == null)
            {
                return null;
            }
            Material cur_material = null;
            for(int i = 0; i < ScreenRender.Length; ++i)
            {
                if (ScreenRender[i] == null)
                {
                    continue;
                }
                if (cur_material == null)
                {
                    cur_material = ScreenRender[i].sharedMaterial;
                }
                ScreenRender[i].sharedMaterial = material;
            }
            return cur_material;
        }

        /// <summary>
        /// Changes mainTexture on each renderer's sharedMaterial, so every other object using those
        /// materials sees the new texture too. Renderers without a material are skipped and add
        /// nothing to the returned previous texture.
        /// </summary>
        public Texture SetScreenTexture(Texture texture)
        {
            if(ScreenRender == null)
            {
                return null;
            }
            Texture cur_texture = null;
            for (int i = 0; i < ScreenRender.Length; ++i)
            {
                if (ScreenRender[i] == null)
                {
                    continue;
                }
                Material material = ScreenRender[i].sharedMaterial;
                if (material == null)
                {
                    continue;
                }
                if (cur_texture == null)
                {
                    cur_texture = material.mainTexture;
                }
                material.mainTexture = texture;
            }
            return cur_texture;
        }

        public void SetScale(Vector3 scale)
        {
            if(ScaleTf == null)
            {
                return;
            }
            for(int i = 0; i < ScaleTf.Length; ++i)
            {
                if(ScaleTf[i] == null)
                {
                    continue;
                }
                ScaleTf[i].localScale = scale;
            }
        }

        /// <summary>
        /// Uses Renderer.material rather than sharedMaterial, so Unity hands each renderer its own
        /// material instance, and the queue change stays on these renderers.
        /// </summary>
        public void SetQueue(int queue)
        {
            if(QueueRender == null)
            {
                return;
            }
            for(int i = 0; i < QueueRender.Length; ++i)
            {
                if(QueueRender[i] == null)
                {
                    continue;
                }
                Material material = QueueRender[i].material;
                if(material != null)
                {
                    material.renderQueue = queue;
                }
            }
        }
    }
}

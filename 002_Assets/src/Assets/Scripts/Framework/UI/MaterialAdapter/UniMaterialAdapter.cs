/*
 * Collects the renderers under this object so one alpha value can fade them all. Awake clones the
 * shared materials of every ParticleSystem renderer into per-instance copies kept in a cache that
 * GetMaterials returns, and records every MeshRenderer and SkinnedMeshRenderer, inactive ones
 * included. SetAlpha writes alpha through a property block to the recorded renderers and directly
 * onto the cached particle clones. OnDestroy destroys the clones this component made and drops the
 * renderer list, so SetAlpha must not be called after it.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Framework.UI.MaterialAdapter
{
    public class UniMaterialAdapter : UIMaterialAdapter
    {
        /// <summary>
        /// Holds mesh and skinned mesh renderers only; particle renderers are reached through
        /// _cacheMaterials instead.
        /// </summary>
        private List<Renderer> renderList = new List<Renderer>();
        private Material[] _cacheMaterials;

        public override Material[] GetMaterials()
        {
            return _cacheMaterials;
        }

        private void Awake()
        {
            ParticleSystem[] pss = GetComponentsInChildren<ParticleSystem>(true);
            if (pss != null)
            {
                List<Material> materialList = new List<Material>();
                for (int i = 0; i < pss.Length; i++)
                {
                    CollectParticleMaterial(pss[i], materialList);
                }
                _cacheMaterials = materialList.ToArray();
            }


            MeshRenderer[] meshRenderers = GetComponentsInChildren<MeshRenderer>(true);
            if (meshRenderers != null)
            {
                for (int i = 0; i < meshRenderers.Length; i++)
                {
                    if (meshRenderers[i] != null)
                    {
                        renderList.Add(meshRenderers[i]);
                    } 
                }
            }

            SkinnedMeshRenderer[] skinMeshRenderers = GetComponentsInChildren<SkinnedMeshRenderer>(true);
            if (skinMeshRenderers != null)
            {
                for (int i = 0; i < skinMeshRenderers.Length; i++)
                {
                    if (skinMeshRenderers[i] != null)
                    {
                        renderList.Add(skinMeshRenderers[i]);
                    }
                }
            }
        }

        private void OnDestroy()
        {
            if (_cacheMaterials != null)
            {
                // Destroy is deferred and only valid in play mode, so edit-mode teardown uses
                // DestroyImmediate.
                if (Application.isPlaying)
                {
                   for (int i = 0; i < _cacheMaterials.Length; i++)
                    {
                        if (_cacheMaterials[i] != null)
                        {
                            Destroy(_cacheMaterials[i]);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < _cacheMaterials.Length; i++)
                    {
                        if (_cacheMaterials[i] != null)
                        {
                            DestroyImmediate(_cacheMaterials[i]);
                        }
                    }
                }
            }
            _cacheMaterials = null;
            for (int i = 0; i < renderList.Count; i++)
            {
                renderList[i] = null;
            }
            renderList = null;
        }

        void CollectParticleMaterial(ParticleSystem ps, List<Material> materialList)
        {
            if (ps == null || materialList == null)
            {
                return;
            }

            Renderer renderer = ps.renderer;
            if (renderer == null)
            {
                return;
            }
            Material[] materials = renderer.sharedMaterials;
            if (materials != null)
            {
                List<Material> createMataterialList = new List<Material>();
                // Null slots are skipped, so a renderer with materials [A, null, B] ends up with
                // two clones and one slot fewer.
                for (int i = 0; i < materials.Length; i++)
                {
                    if (materials[i] != null)
                    {
                        createMataterialList.Add(new Material(materials[i]));
                    }
                }
                renderer.materials = createMataterialList.ToArray();
                materialList.AddRange(createMataterialList);
            }
        }

        public void SetAlpha(float alpha)
        {
            // One block is reused for every renderer; GetPropertyBlock first overwrites it with
            // that renderer's current values, so properties already set on it are kept.
            MaterialPropertyBlock mpb = new MaterialPropertyBlock();
            for(int i = 0; i < renderList.Count; i++)
            {
                Renderer renderer = renderList[i];
                if(renderer != null)
                {
                    renderer.GetPropertyBlock(mpb);
                    // The x component carries the inverse of alpha: alpha 0.25 gives (0.75, 0, 0,
                    // 0).
                    mpb.SetVector("GlobalProcParam", new Vector4(1 - alpha, 0, 0, 0));
                    mpb.SetFloat("_Alpha", alpha);
                    renderer.SetPropertyBlock(mpb);
                }
            }
            // Particle clones get only GlobalProcParam, not _Alpha, and are written directly
            // because they are per-instance materials owned here; this loop relies on Awake having
            // filled the cache.
            for (int i = 0; i < _cacheMaterials.Length; i++)
            {
                _cacheMaterials[i].SetVector("GlobalProcParam", new Vector4(1 - alpha, 0, 0, 0));
            }
        }
    }

}

/*
 * Gives this object's particle systems their own material copies and reports those copies as its
 * materials. Awake walks every ParticleSystem below it, inactive ones included, clones each shared
 * material of its renderer, assigns the clones back to the renderer and caches them in one array
 * that GetMaterials returns as is. OnDestroy then destroys the clones, since this component
 * created them.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Framework.UI.MaterialAdapter
{
    public class UIParticleMaterialAdapter : UIMaterialAdapter
    {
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
        }

        private void OnDestroy()
        {
            if (_cacheMaterials != null)
            {
                // Destroy is deferred and only allowed in play mode, so in the editor the copies
                // are removed at once with DestroyImmediate.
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
        }

        private void CollectParticleMaterial(ParticleSystem ps, List<Material> materialList)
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
                // One clone per shared slot keeps the renderer's slot order, so a renderer with
                // three materials adds three entries in that order.
                Material[] tmp = new Material[materials.Length];
                for (int i = 0; i < materials.Length && i < tmp.Length; i++)
                {
                    tmp[i] = new Material(materials[i]);
                }

                // Assigning the clones makes the renderer use per-instance materials, so later
                // changes to them leave the shared assets untouched.
                renderer.materials = tmp;
                materialList.AddRange(tmp);
            }
        }
    }
}

/*
 * At Awake, clones the materials of the mesh renderers under this object, inactive ones included,
 * assigns the clones back and caches them for the base class's clip and render queue setters. The
 * clones are destroyed again in OnDestroy, with DestroyImmediate outside play mode.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Framework.UI.MaterialAdapter
{
    /// <summary>
    /// RendererMesh材质适配器
    /// MeshRenderer或SkinedMeshRenderer
    /// </summary>
    class UIMeshMaterialAdapter : UIMaterialAdapter
    {
        Material[] _cacheMaterials;

        /// <summary>
        /// 获取所有材质
        /// </summary>
        /// <returns></returns>
        public override Material[] GetMaterials()
        {
            // Null before Awake and after OnDestroy, so the base setters then do nothing.
            return _cacheMaterials;
        }

        void Awake()
        {
            var meshRendererList = GetComponentsInChildren<MeshRenderer>(true);
            if (meshRendererList != null)
            {
                var materialList = new List<Material>();

                for (var i = 0; i < meshRendererList.Length; i++)
                {
                    // Only MeshRenderer components are gathered; each adds one clone per material
                    // slot, in slot order, to the flat cache.
                    CollectMeshMaterial(meshRendererList[i], materialList);
                }

                _cacheMaterials = materialList.ToArray();
            }
        }

        void OnDestroy()
        {
            if (_cacheMaterials != null)
            {
                if (Application.isPlaying)
                {
                    for (var i = 0; i < _cacheMaterials.Length; i++)
                    {
                        if (_cacheMaterials[i] != null)
                        {
                            Destroy(_cacheMaterials[i]);
                        }
                    }
                }
                else
                {
                    for (var i = 0; i < _cacheMaterials.Length; i++)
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
    }
}

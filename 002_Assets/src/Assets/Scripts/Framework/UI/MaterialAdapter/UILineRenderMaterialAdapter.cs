/*
 * Gives every LineRenderer under this object, inactive ones included, its own copies of its shared
 * materials at Awake, and keeps those copies so clip and render queue changes touch only this
 * object. On destroy the copies are destroyed, with DestroyImmediate outside play mode. The clip
 * setters swap each copy to its clip shader before letting the base class write the area.
 */
using System.Collections.Generic;
using UnityEngine;

using Assets.Plugins.Common;

namespace Assets.Scripts.Framework.UI.MaterialAdapter
{
    public class UILineRenderMaterialAdapter : UIMaterialAdapter
    {

        LineRenderer[] _lineRenderer;
        Material[] _cacheMaterials;
        public override Material[] GetMaterials()
        {
            // Null until Awake has run and after OnDestroy; while it is null the base setters do
            // nothing.
            return _cacheMaterials;
        }

        void Awake()
        {
            _lineRenderer = GetComponentsInChildren<LineRenderer>(true);
            if (_lineRenderer != null)
            {
                var materialList = new List<Material>();

                for (var i = 0; i < _lineRenderer.Length; i++)
                {
                    CreateParticleMaterial(_lineRenderer[i], materialList);
                }

                _cacheMaterials = materialList.ToArray();
            }
        }

        void CreateParticleMaterial(LineRenderer ls, List<Material> materialList)
        {
            if (ls == null || materialList == null)
            {
                return;
            }
            var r = ls.renderer;
            if (r == null)
            {
                return;
            }
            var materials = r.sharedMaterials;
            if (materials != null)
            {
                var materialArray = new Material[materials.Length];
                for (var i = 0; i < materials.Length && i < materialArray.Length; i++)
                {
                    // Copies instead of editing the shared asset, so later shader and property
                    // changes stay local to this renderer.
                    materialArray[i] = new Material(materials[i]);
                }
                // Assigning the copied array makes the renderer use the copies; the same instances
                // go into the cache that GetMaterials returns.
                r.materials = materialArray;
                materialList.AddRange(materialArray);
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
            _lineRenderer = null;
        }

        public override void SetClipArea(Vector4 clipArea)
        {
            if (_cacheMaterials != null)
            {
                for (var i = 0; i < _cacheMaterials.Length; i++)
                {
                    var m = _cacheMaterials[i];
                    if (m != null)
                    {

                        // The map is keyed by the current shader, so a material already on its
                        // clip shader normally gets null back and keeps it.
                        var newShader = MonoSingleton<ClipShaderDict>.GetInstance().GetClipShader(m.shader);
                        if (newShader != null)
                        {
                            m.shader = newShader;
                        }
                    }
                }
                // The base call fetches the same cached array through GetMaterials and sets _Area.
                // It is skipped entirely when nothing was cached.
                base.SetClipArea(clipArea);
            }
        }

        public override void SetCircleClipArea(Vector4 clipArea)
        {
            if (_cacheMaterials != null)
            {
                for (var i = 0; i < _cacheMaterials.Length; i++)
                {
                    var m = _cacheMaterials[i];
                    if (m != null)
                    {

                        var newShader = MonoSingleton<ClipShaderDict>.GetInstance().GetCircleClipShader(m.shader);
                        if (newShader != null)
                        {
                            m.shader = newShader;
                        }
                    }
                }
                // Same as the rectangular case, but the base writes _CircleArea.
                base.SetCircleClipArea(clipArea);
            }
        }
    }
}

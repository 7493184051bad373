using System.Collections.Generic;
using UnityEngine;
using Assets.Plugins.Common;

namespace Assets.Scripts.Framework.GFX.Effect
{
    /// <summary>
    /// One shared material a shader, made on first request and kept until Destroy. A shader that cannot be
    /// found gives null and is asked for again next time.
    /// </summary>
    public static class MaterialLibrary
    {
        private static readonly Dictionary<string, Material> _materials = new Dictionary<string, Material>();

        public static Material GetMaterial(string shaderName)
        {
            Material material;
            if (_materials.TryGetValue(shaderName, out material) && material != null)
            {
                return material;
            }
            Shader shader = Assets.Plugins.Resource.ResourceService.FindShader(shaderName);
            if (shader == null)
            {
                Log.LogE("MaterialLibrary.GetMaterial : shader not found " + shaderName);
                return null;
            }
            material = new Material(shader);
            _materials[shaderName] = material;
            return material;
        }

        public static void Destroy()
        {
            foreach (Material material in _materials.Values)
            {
                if (material != null)
                {
                    Object.Destroy(material);
                }
            }
            _materials.Clear();
        }
    }
}

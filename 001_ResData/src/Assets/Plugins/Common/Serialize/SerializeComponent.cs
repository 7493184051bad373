/*
 * Restores asset references on a GameObject at runtime from resource names stored in serialized
 * entries. Deserialize walks the entries and, by each entry's Type, loads a mesh into a
 * MeshFilter, textures into a Renderer's shared materials, or textures into a PrefabLightmapData's
 * lightmap array. All loads go through DeserializeLoadResource, which fetches from ResourceService
 * and keeps each resource in a per-component cache keyed by name, ignoring case. Unload hands the
 * cached resources back to ResourceService and empties the cache, so it pairs with Deserialize.
 */
using Assets.Plugins.Resource;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Plugins.Common.Serialize
{
    public class SerializeComponent : MonoBehaviour
    {
        /// <summary>
        /// Values stored in Data.Type; Deserialize skips an entry with any other value without
        /// logging.
        /// </summary>
        public const int TypeMesh = 1;
        public const int TypeMaterial = 2;
        public const int TypeComponent_PrefabLightmapData = 100;

        /// <summary>
        /// One entry per target component; Type decides which payload is read: MeshData for a mesh,
        /// MaterialData for materials, ComponentData for lightmaps.
        /// </summary>
        [Serializable]
        public struct Data
        {
            public int Type;

            public Component TargetComponent;

            public string MeshData;

            public Data_MaterialData[] MaterialData;

            public string[] ComponentData;
        }

        /// <summary>
        /// One per material slot; TextureKey[j] names the shader property and
        /// TextureResourceName[j] the resource loaded into it.
        /// </summary>
        [Serializable]
        public struct Data_MaterialData
        {
            public string[] TextureKey;
            public string[] TextureResourceName;
        }

        [SerializeField]
        private Data[] _datas;

        /// <summary>
        /// The comparer ignores case, so "Tex" and "tex" share one cached CResource.
        /// </summary>
        private readonly Dictionary<string, CResource> _resource = new Dictionary<string, CResource>(StringComparer.OrdinalIgnoreCase);

        public void Deserialize()
        {
            if (_datas == null)
            {
                return;
            }
            // 签名
            HashSet<object> signed = new HashSet<object>();

            // The signed set is shared by all entries of one call, so a material used by several
            // renderers gets its textures once; each call starts a new set, so a second
            // Deserialize sets them again.
            for (int i = 0; i < _datas.Length; ++i)
            {
                Data data = _datas[i];
                if (data.TargetComponent == null)
                {
                    Log.LogE("SerializeComponent.Deserialize : invalid target - {0}", gameObject.name);
                    continue;
                }

                if (data.Type == TypeMesh)
                {
                    Deserialize_Mesh(ref data);
                }
                else if (data.Type == TypeMaterial)
                {
                    Deserialize_Material(ref data, signed);
                }
                else if (data.Type == TypeComponent_PrefabLightmapData)
                {
                    Deserialize_Component_PrefabLightmapData(ref data);
                }
            }
        }

        public void Unload()
        {
            // 资源
            var iter = _resource.GetEnumerator();
            // Resources are unloaded only while ResourceService exists and is in state 2
            // (initialized); otherwise the entries are just dropped by the Clear below.
            while (iter.MoveNext())
            {
                // 单件状态2：初始化完毕
                if (iter.Current.Value != null && ResourceService.IsValidate() && ResourceService.GetInstance().SingletonState == 2)
                {
                    ResourceService.GetInstance().UnloadResource(iter.Current.Value, true);
                }
            }
            _resource.Clear();
        }

        ////////////////ser&unser////////////////
        private void Deserialize_Mesh(ref Data data)
        {
            if (string.IsNullOrEmpty(data.MeshData))
            {
                Log.LogE("SerializeComponent.Deserialize_Mesh : invalid mesh data - {0}", gameObject.name);
                return;
            }

            MeshFilter filter = data.TargetComponent as MeshFilter;
            if (filter == null)
            {
                Log.LogE("SerializeComponent.Deserialize_Mesh : invalid mesh component - {0} - {1}", data.TargetComponent.gameObject.name, gameObject.name);
                return;
            }

            CResource resource = DeserializeLoadResource(data.MeshData);
            if (resource == null)
            {
                Log.LogE("SerializeComponent.Deserialize_Mesh : faild load resource - {0} - {1}", data.MeshData, gameObject.name);
                return;
            }
            
            // If the loaded content is not a Mesh, the cast gives null and sharedMesh is cleared.
            filter.sharedMesh = resource.Content as Mesh;
        }
        

        private void Deserialize_Material(ref Data data, HashSet<object> signedMaterial)
        {
            if (data.MaterialData == null)
            {
                Log.LogE("SerializeComponent.Deserialize_Material : invalid data - {0} - {1}", data.TargetComponent.gameObject.name, gameObject.name);
                return;
            }

            var render = data.TargetComponent as Renderer;
            if (render == null)
            {
                Log.LogE("SerializeComponent.Deserialize_Material : invalid render component - {0} - {1}", data.TargetComponent.gameObject.name, gameObject.name);
                return;
            }
            

            Material[] materials = render.sharedMaterials;
            // Material slots are matched to MaterialData by index, so the counts must agree; three
            // shared materials with two entries is rejected and nothing is set.
            if (materials == null || materials.Length != data.MaterialData.Length)
            {
                Log.LogE("SerializeComponent.Deserialize_Material : nomatch - {0} - {1}", data.TargetComponent.gameObject.name, gameObject.name);
                return;
            }

            for (int i = 0; i < materials.Length; ++i)
            {
                Data_MaterialData materialData = data.MaterialData[i];
                if (materialData.TextureKey == null)
                {
                    continue;
                }

                Material material = materials[i];
                if (material == null)
                {
                    Log.LogE("SerializeComponent.Deserialize_Material : no material - {0} - {1}", render.gameObject.name, gameObject.name);
                    continue;
                }

                // The material is marked before its textures load, so a failed texture is not
                // retried for it later in the same pass.
                if (signedMaterial.Contains(material))
                {
                    // 已经签名过
                    continue;
                }
                else
                {
                    // 标记签名
                    signedMaterial.Add(material);
                }

                // The loop is bounded by TextureKey, and TextureResourceName is read at the same
                // index, so it needs at least as many entries.
                for (int j = 0; j < materialData.TextureKey.Length; ++j)
                {
                    CResource resource = DeserializeLoadResource(materialData.TextureResourceName[j]);
                    if (resource == null)
                    {
                        Log.LogE("SerializeComponent.Deserialize_Material : failed load resource - {0} - {1}", 
                            materialData.TextureResourceName[j], gameObject.name);
                        // A failed texture leaves that property as it was and moves on to the next
                        // key.
                        continue;
                    }

                    material.SetTexture(materialData.TextureKey[j], resource.Content as Texture);
                }
            }
        }

        private void Deserialize_Component_PrefabLightmapData(ref Data data)
        {
            if (data.ComponentData == null)
            {
                Log.LogE("SerializeComponent.Deserialize_Component_PrefabLightmapData : invalid data - {0}", gameObject.name);
                return;
            }

            PrefabLightmapData prefab = data.TargetComponent as PrefabLightmapData;
            if (prefab == null)
            {
                Log.LogE("SerializeComponent.Deserialize_Component_PrefabLightmapData : invalid component - {0}", gameObject.name);
                return;
            }

            Texture2D[] lightmaps = prefab.GetLightmaps();
            if (lightmaps == null || lightmaps.Length != data.ComponentData.Length)
            {
                Log.LogE("SerializeComponent.Deserialize_Component_PrefabLightmapData : invalid texture data - {0}", gameObject.name);
                return;
            }

            // Stops at the first failed load: with three names where the second fails, slot 0 is
            // replaced and slots 1 and 2 keep their old textures.
            for (int i = 0; i < data.ComponentData.Length; ++i)
            {
                CResource resource = DeserializeLoadResource(data.ComponentData[i]);
                if (resource == null)
                {
                    return;
                }

                lightmaps[i] = resource.Content as Texture2D;
            }
        }


        private CResource DeserializeLoadResource(string resourceName)
        {
            CResource resource;
            // A cache hit returns the same CResource without another request to ResourceService.
            if (_resource.TryGetValue(resourceName, out resource))
            {
                return resource;
            }

            resource = ResourceService.GetInstance().GetResource(resourceName);
            if (resource == null)
            {
                Log.LogE("SerializeComponent.Deserialize_LoadResource : failed to get resource - {0} - {1}", resourceName, gameObject.name);
                return null;
            }

            if (resource.Content == null)
            {
                Log.LogE("SerializeComponent.Deserialize_LoadResource : invalid resource - {0} - {1}", resourceName, gameObject.name);
                // A resource with no content is handed back at once and never cached, so a later
                // call asks ResourceService for it again.
                ResourceService.GetInstance().UnloadResource(resource, true);
                return null;
            }

            // 缓存
            _resource.Add(resourceName, resource);

            // 加载资源
            resource.Deserialize(null, false);

            // The resource was cached before its Deserialize call, so it is among those Unload
            // releases.
            return resource;
        }
    }
}

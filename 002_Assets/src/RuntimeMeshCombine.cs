/*
 * Periodically merges the meshes under this object. Starting 30 seconds after Start and then every
 * 3 seconds, it counts the child MeshFilters and re-combines only when the count has changed.
 * Without manmalBatch, StaticBatchingUtility combines every filtered object. With it, meshes are
 * grouped by main texture and lightmap index into one combined mesh per group, placed on a new
 * child object. The source renderers are disabled, their filters destroyed, and the second UV set
 * is rewritten into lightmap-atlas coordinates.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

//合并所有的子对象的mesh
public class RuntimeMeshCombine : MonoBehaviour {

    /// <summary>
    /// Child MeshFilter count at the last combine. A change that leaves the count the same is not
    /// detected.
    /// </summary>
    public int BatchGOCount = 0;
    public bool manmalBatch = false;
    void Start()
    {
        StartCoroutine(CombineTask());
    }

    IEnumerator CombineTask()
    {
        // The first pass runs 30 seconds after Start, and passes then repeat every 3 seconds for
        // as long as the coroutine runs.
        yield return new WaitForSeconds(30);
        while (true)
        {
            yield return new WaitForSeconds(3);
           if (manmalBatch)
            {
                CombineMeshByMainTexture();
            }
            else
            {
                CombineMeshByStatic();
            }
        }
    }

    private void CombineMeshByStatic()
    {
        MeshFilter[] filters = GetComponentsInChildren<MeshFilter>();
        int size = filters.Length;
        if (BatchGOCount != size)
        {
            BatchGOCount = size;
            GameObject[] gos = new GameObject[filters.Length];
            for (int i = 0; i < filters.Length; i++)
            {
                gos[i] = filters[i].gameObject;
            }
            // Combines all gathered objects using this object as the static-batching root.
            StaticBatchingUtility.Combine(gos, this.gameObject);
        }
    }

    private void CombineMeshByMainTexture()
    {
        MeshFilter[] filters = GetComponentsInChildren<MeshFilter>();
        int size = filters.Length;
        if (BatchGOCount != size)
        {
            BatchGOCount = size;
            Dictionary<int, MeshGroup> combineGroup = new Dictionary<int, MeshGroup>();
            for (int i = 0; i < filters.Length; i++)
            {
                MeshFilter thisMeshFilter = filters[i];
                Mesh m = thisMeshFilter.sharedMesh;
                var renderer = thisMeshFilter.gameObject.GetComponent<Renderer>();
                // triangles holds three indices per triangle, so meshes with more than 3000
                // indices (1000 triangles) are left uncombined.
                if (m != null && m.triangles.Length > 3000)
                {
                    continue;
                }
                MeshGroup targetMeshGroup = null;
               int instanceId = 0;
                if (null != renderer && null != renderer.sharedMaterial && null != renderer.sharedMaterial.mainTexture)
                {
                    instanceId = renderer.sharedMaterial.mainTexture.GetInstanceID();
                    // The group key mixes the main texture id with the lightmap index, so meshes
                    // that share a texture but use different lightmaps end up in separate groups.
                    // When two different pairs give the same key, the later pair moves on to the
                    // next free key.
                    instanceId = instanceId ^ (renderer.lightmapIndex << 2);
                    // Example: if key 96 holds a group with another texture or lightmap, keys 97,
                    // 98… are tried until one is free or holds a matching group.
                    while (combineGroup.TryGetValue(instanceId, out targetMeshGroup) &&
                        (targetMeshGroup.shareMaterials.mainTexture != renderer.sharedMaterial.mainTexture ||
                         targetMeshGroup.lightmapIndex != renderer.lightmapIndex))
                    {
                        instanceId++;
                    }

                }
                else
                {
                    continue;
                }
                // After the probe, the key either names a group with the same texture and lightmap
                // or is unused.
                if (!combineGroup.TryGetValue(instanceId, out targetMeshGroup))
                {
                    targetMeshGroup = new MeshGroup();
                    if (renderer)
                    {
                        targetMeshGroup.shareMaterials = renderer.sharedMaterial;
                        targetMeshGroup.lightmapIndex = renderer.lightmapIndex;
                    }
                    combineGroup.Add(instanceId, targetMeshGroup);
                }

                CombineInstance ins = new CombineInstance();
                // The matrix bakes each source's vertices into world space.
                ins.mesh = thisMeshFilter.mesh;
                ins.transform = thisMeshFilter.transform.localToWorldMatrix;
                CombineGroup group = new CombineGroup();
                group.targetMesh = thisMeshFilter.mesh;
                // Lightmap scale (xy) and offset (zw) of this renderer, applied later by
                // ReConstructUv2MeshCustom.
                group.uv2Offset = renderer.lightmapTilingOffset;
                targetMeshGroup.meshInstances.Add(ins);
                targetMeshGroup.meshCustomInstances.Add(group);

                // Source renderers are turned off before the combined objects are built, so only
                // the merged copies are drawn.
                renderer.enabled = false;
                // The filter is removed at the end of the frame; the disabled renderer stays on
                // the object.
                Destroy(thisMeshFilter);
            }
            foreach (var pair in combineGroup)
            {
                CreateCombinedMesh(pair.Key, pair.Value);
            }
        }
    }


    /// <summary>
    /// Merges every instance into one submesh, so the single shared material draws the whole group.
    /// </summary>
    private void CreateCombinedMesh(int key,MeshGroup meshGroup)
    {
        GameObject go = new GameObject("MeshGrp-" + key + "-" + meshGroup.shareMaterials.name);
        go.transform.parent = this.transform;
        MeshFilter filter =go.AddComponent<MeshFilter>();
        MeshRenderer meshRenderer = go.AddComponent<MeshRenderer>();
        filter.sharedMesh = new Mesh();
       
        filter.sharedMesh.CombineMeshes(meshGroup.meshInstances.ToArray(),true,true);
     
        meshRenderer.sharedMaterial = meshGroup.shareMaterials;
      


        // A lightmap index of -1 skips the uv2 rewrite.
        if (meshGroup.lightmapIndex != -1)
        {
            ReConstructUv2MeshCustom(filter.sharedMesh, meshGroup.meshCustomInstances);
            meshRenderer.lightmapIndex = meshGroup.lightmapIndex;
            // Identity tiling is set because each vertex's uv2 already holds its position in the
            // lightmap atlas.
            meshRenderer.lightmapTilingOffset = new Vector4(1,1,0,0);
        }
    }

    /// <summary>
    /// Relies on CombineMeshes appending vertices in meshInstances order. meshCustomInstances
    /// follows the same order because both lists are filled together. Example: a uv2 of (0.5, 0.5)
    /// with offset (0.25, 0.25, 0.5, 0) becomes (0.625, 0.125).
    /// </summary>
    private void ReConstructUv2MeshCustom(Mesh targetMesh, List<CombineGroup> meshGroups)
    {
        Vector2[] arr = targetMesh.uv2;

        int start = 0;
        for (int i =0;i<meshGroups.Count;i++)
        {
            int len = meshGroups[i].targetMesh.uv2.Length;
            for (int j = start; j < start+len; j++)
            {
                Vector2 uv = arr[j];
                uv.x = uv.x * meshGroups[i].uv2Offset.x;
                uv.y = uv.y * meshGroups[i].uv2Offset.y;

                uv.x = uv.x + meshGroups[i].uv2Offset.z;
                uv.y = uv.y + meshGroups[i].uv2Offset.w;
                arr[j] = uv;
            }
            start += len;
        }
        targetMesh.uv2 = arr;
    }
    /// <summary>
    /// Collects every mesh sharing one texture-and-lightmap pair, with the source data needed to
    /// rebuild its uv2.
    /// </summary>
    class MeshGroup
    {
        public List<CombineInstance> meshInstances;
        public List<CombineGroup> meshCustomInstances;
        public Material shareMaterials;
        public int lightmapIndex = -1;

        public MeshGroup()
        {
            meshInstances = new List<CombineInstance>();
            meshCustomInstances = new List<CombineGroup>();

        }
    }

    struct CombineGroup
    {
        public Mesh targetMesh;
        public Vector4 uv2Offset;
    }
}

// Part of the stand-in of the Unity engine: a renderer keeps its materials; nothing is drawn.
namespace UnityEngine
{
    public class Renderer : Component
    {
        private bool m_Instanced;
        private bool m_AllInstanced;

        public Material[] sharedMaterials { get; set; } = new Material[0];
        public bool enabled { get; set; } = true;
        /// <summary>The lightmap the renderer samples (-1: none) and the scale (xy) and offset (zw) of its uv2 in it.</summary>
        public int lightmapIndex { get; set; } = -1;
        public Vector4 lightmapTilingOffset { get; set; } = new Vector4(1f, 1f, 0f, 0f);

        /// <summary>The world box of the object's mesh: its bounds through the transform's position and scale (rotation ignored).</summary>
        public Bounds bounds
        {
            get
            {
                MeshFilter filter = GetComponent<MeshFilter>();
                Bounds local = filter != null && filter.sharedMesh != null ? filter.sharedMesh.bounds : new Bounds();
                Vector3 s = transform.lossyScale, z = local.size;
                return new Bounds(transform.TransformPoint(local.center), new Vector3(Mathf.Abs(z.x * s.x), Mathf.Abs(z.y * s.y), Mathf.Abs(z.z * s.z)));
            }
        }
        private MaterialPropertyBlock m_PropertyBlock;

        /// <summary>Fills dest with the renderer's per-renderer values (empty when none were set).</summary>
        public void GetPropertyBlock(MaterialPropertyBlock dest) { dest.CopyFrom(m_PropertyBlock); }

        public void SetPropertyBlock(MaterialPropertyBlock properties)
        {
            if (properties == null) { m_PropertyBlock = null; return; }
            if (m_PropertyBlock == null) m_PropertyBlock = new MaterialPropertyBlock();
            m_PropertyBlock.CopyFrom(properties);
        }

        public Material sharedMaterial
        {
            get { return sharedMaterials.Length > 0 ? sharedMaterials[0] : null; }
            set { sharedMaterials = new[] { value }; m_Instanced = m_AllInstanced = false; }
        }

        /// <summary>The renderer's own copy of its first material, made on first use as Unity does.</summary>
        public Material material
        {
            get
            {
                if (!m_Instanced && sharedMaterial)
                {
                    Material copy = (Material)Instantiate(sharedMaterial);
                    Material[] all = (Material[])sharedMaterials.Clone();
                    all[0] = copy;
                    sharedMaterials = all;
                    m_Instanced = true;
                }
                return sharedMaterial;
            }
            set { sharedMaterial = value; m_Instanced = true; }
        }

        /// <summary>The renderer's own copies of all its materials, made on first use as Unity does.</summary>
        public Material[] materials
        {
            get
            {
                if (!m_AllInstanced)
                {
                    Material[] all = (Material[])sharedMaterials.Clone();
                    for (int i = m_Instanced ? 1 : 0; i < all.Length; i++)
                    {
                        all[i] = all[i] ? (Material)Instantiate(all[i]) : all[i];
                    }
                    sharedMaterials = all;
                    m_Instanced = m_AllInstanced = true;
                }
                return (Material[])sharedMaterials.Clone();
            }
            set { sharedMaterials = value; m_Instanced = m_AllInstanced = true; }
        }
    }
}

// Part of the stand-in of the Unity engine: a renderer keeps its materials; nothing is drawn.
namespace UnityEngine
{
    public class Renderer : Component
    {
        private bool m_Instanced;
        private bool m_AllInstanced;

        public Material[] sharedMaterials { get; set; } = new Material[0];
        public bool enabled { get; set; } = true;

        public Material sharedMaterial
        {
            get { return sharedMaterials.Length > 0 ? sharedMaterials[0] : null; }
            set { sharedMaterials = new[] { value }; m_Instanced = false; m_AllInstanced = false; }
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
                if (!m_AllInstanced && material)
                {
                    Material[] all = (Material[])sharedMaterials.Clone();
                    for (int i = 1; i < all.Length; i++) if (all[i]) all[i] = (Material)Instantiate(all[i]);
                    sharedMaterials = all;
                    m_AllInstanced = true;
                }
                return (Material[])sharedMaterials.Clone();
            }
        }
    }
}

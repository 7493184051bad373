// Part of the stand-in of the Unity engine: a renderer keeps its materials; nothing is drawn.
namespace UnityEngine
{
    public class Renderer : Component
    {
        private bool m_Instanced;

        public Material[] sharedMaterials { get; set; } = new Material[0];
        public bool enabled { get; set; } = true;
        public Material[] materials { get { return sharedMaterials; } set { sharedMaterials = value; m_Instanced = true; } }

        public Material sharedMaterial
        {
            get { return sharedMaterials.Length > 0 ? sharedMaterials[0] : null; }
            set { sharedMaterials = new[] { value }; m_Instanced = false; }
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
    }
}

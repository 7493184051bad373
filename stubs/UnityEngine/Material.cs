// Part of the stand-in of the Unity engine: a material keeps its shader, render queue, keywords and the properties set
// on it; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        private readonly Dictionary<string, object> m_Properties = new Dictionary<string, object>();
        private readonly List<string> m_Keywords = new List<string>();
        private int m_RenderQueue = -1;

        public Material()
        {
        }

        public Material(Shader shader)
        {
            this.shader = shader;
        }

        public Material(Material source)
        {
            shader = source.shader;
            m_RenderQueue = source.m_RenderQueue;
            foreach (KeyValuePair<string, object> pair in source.m_Properties) m_Properties[pair.Key] = pair.Value;
            m_Keywords.AddRange(source.m_Keywords);
        }

        public Shader shader { get; set; }

        /// <summary>-1 until set: the shader's own queue.</summary>
        public int renderQueue { get { return m_RenderQueue; } set { m_RenderQueue = value; } }

        public string[] shaderKeywords
        {
            get { return m_Keywords.ToArray(); }
            set { m_Keywords.Clear(); if (value != null) m_Keywords.AddRange(value); }
        }

        public void EnableKeyword(string keyword) { if (!m_Keywords.Contains(keyword)) m_Keywords.Add(keyword); }
        public void DisableKeyword(string keyword) { m_Keywords.Remove(keyword); }

        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public Color color { get { return GetValue("_Color", Color.white); } set { SetColor("_Color", value); } }

        /// <summary>
        /// Unity's HasProperty asks whether the material's shader declares the property. This stub
        /// only reports names already set on this material or copied from a source material, so a
        /// property the shader has but nobody has set gives false here.
        /// </summary>
        public bool HasProperty(string name) { return m_Properties.ContainsKey(name); }
        public void SetTexture(string name, Texture value) { m_Properties[name] = value; }
        public void SetVector(string name, Vector4 value) { m_Properties[name] = value; }
        public void SetFloat(string name, float value) { m_Properties[name] = value; }
        public void SetInt(string name, int value) { m_Properties[name] = (float)value; }
        public void SetColor(string name, Color value) { m_Properties[name] = value; }
        public void SetMatrix(string name, Matrix4x4 value) { m_Properties[name] = value; }
        public void SetFloat(int id, float value) { SetFloat(Shader.IDToProperty(id), value); }
        public void SetInt(int id, int value) { SetInt(Shader.IDToProperty(id), value); }
        public void SetColor(int id, Color value) { SetColor(Shader.IDToProperty(id), value); }
        public void SetVector(int id, Vector4 value) { SetVector(Shader.IDToProperty(id), value); }
        public Texture GetTexture(string name) { return GetValue<Texture>(name, null); }
        public float GetFloat(string name) { return GetValue(name, 0f); }
        public Color GetColor(string name) { return GetValue(name, new Color(0f, 0f, 0f, 0f)); }
        public Vector4 GetVector(string name) { return GetValue(name, Vector4.zero); }

        private T GetValue<T>(string name, T fallback)
        {
            object value;
            return m_Properties.TryGetValue(name, out value) && value is T ? (T)value : fallback;
        }
    }
}

// Part of the stand-in of the Unity engine: per-renderer material values, kept by name; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MaterialPropertyBlock
    {
        private readonly Dictionary<string, object> m_Properties = new Dictionary<string, object>();

        public void SetFloat(string name, float value) { m_Properties[name] = value; }
        public void SetVector(string name, Vector4 value) { m_Properties[name] = value; }
        public void SetColor(string name, Color value) { m_Properties[name] = value; }
        public void SetMatrix(string name, Matrix4x4 value) { m_Properties[name] = value; }
        public void SetFloat(int id, float value) { SetFloat(Shader.IDToProperty(id), value); }
        public void SetColor(int id, Color value) { SetColor(Shader.IDToProperty(id), value); }
        public float GetFloat(int id) { object value; return m_Properties.TryGetValue(Shader.IDToProperty(id), out value) ? (float)value : 0f; }
        public void Clear() { m_Properties.Clear(); }

        internal void CopyFrom(MaterialPropertyBlock other)
        {
            m_Properties.Clear();
            if (other != null) foreach (KeyValuePair<string, object> p in other.m_Properties) m_Properties[p.Key] = p.Value;
        }
    }
}

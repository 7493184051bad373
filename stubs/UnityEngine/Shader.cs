// Part of the stand-in of the Unity engine: a shader is a plain named object; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Shader : Object
    {
        private static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();
        private static readonly Dictionary<string, Vector4> s_GlobalVectors = new Dictionary<string, Vector4>();

        private static readonly List<string> s_GlobalKeywords = new List<string>();
        private static readonly List<string> s_PropertyNames = new List<string>();

        public static void SetGlobalVector(string name, Vector4 vec) { s_GlobalVectors[name] = vec; }
        public static void SetGlobalColor(string name, Color color) { s_GlobalVectors[name] = color; }
        public static void SetGlobalFloat(string name, float value) { s_GlobalVectors[name] = new Vector4(value, 0f, 0f, 0f); }
        public static void EnableKeyword(string keyword) { if (!s_GlobalKeywords.Contains(keyword)) s_GlobalKeywords.Add(keyword); }
        public static void DisableKeyword(string keyword) { s_GlobalKeywords.Remove(keyword); }
        public static bool IsKeywordEnabled(string keyword) { return s_GlobalKeywords.Contains(keyword); }
        public static Vector4 GetGlobalVector(string name) { Vector4 v; s_GlobalVectors.TryGetValue(name, out v); return v; }

        /// <summary>The same id for the same property name, for the whole run.</summary>
        public static int PropertyToID(string name)
        {
            int id = s_PropertyNames.IndexOf(name);
            if (id < 0) { id = s_PropertyNames.Count; s_PropertyNames.Add(name); }
            return id;
        }

        internal static string IDToProperty(int id) { return s_PropertyNames[id]; }

        /// <summary>The engine's shader of that name: the same object for the same name.</summary>
        public static Shader Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            Shader shader;
            if (!s_Shaders.TryGetValue(name, out shader) || !shader)
            {
                shader = new Shader();
                shader.name = name;
                s_Shaders[name] = shader;
            }
            return shader;
        }
    }
}

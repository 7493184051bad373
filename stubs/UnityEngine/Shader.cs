// Part of the stand-in of the Unity engine: a shader is a plain named object; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Shader : Object
    {
        private static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();
        private static readonly Dictionary<string, Vector4> s_GlobalVectors = new Dictionary<string, Vector4>();

        public static void SetGlobalVector(string name, Vector4 vec) { s_GlobalVectors[name] = vec; }
        public static void SetGlobalColor(string name, Color color) { s_GlobalVectors[name] = color; }
        public static void SetGlobalFloat(string name, float value) { s_GlobalVectors[name] = new Vector4(value, 0f, 0f, 0f); }
        private static readonly HashSet<string> s_Keywords = new HashSet<string>();
        public static void EnableKeyword(string keyword) { s_Keywords.Add(keyword); }
        public static void DisableKeyword(string keyword) { s_Keywords.Remove(keyword); }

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

// Part of the stand-in of the Unity engine: a shader is a plain named object; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Shader : Object
    {
        private static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();
        private static readonly Dictionary<string, Vector4> s_GlobalVectors = new Dictionary<string, Vector4>();

        public static void SetGlobalVector(string name, Vector4 vec) { s_GlobalVectors[name] = vec; }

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

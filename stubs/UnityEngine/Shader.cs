// Part of the stand-in of the Unity engine: a shader is known by its name; nothing is compiled or drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Shader : Object
    {
        private static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();

        /// <summary>The shader of that name (every name stands for a shader; the same name gives the same one).</summary>
        public static Shader Find(string name)
        {
            Shader shader;
            if (name == null) return null;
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

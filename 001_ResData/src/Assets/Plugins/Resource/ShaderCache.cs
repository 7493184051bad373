/*
 * A name-keyed cache of shaders that ResourceService checks before it falls back to Shader.Find.
 */
using UnityEngine;
using Assets.Plugins.Common;

namespace Assets.Plugins.Resource
{
	public class ShaderCache
	{
        DictionaryView<string, Shader> _cache = new DictionaryView<string,Shader>();

        public ShaderCache()
        {
           
        }

        public void Destroy()
        {
            _cache.Clear();
            _cache = null;
        }

        public void Add(Shader shader)
        {
            if (shader == null)
            {
                return;
            }

            // Keyed by shader.name; when two shaders share a name, the first one added stays.
            if (!_cache.ContainsKey(shader.name))
            {
                _cache.Add(shader.name, shader);

				Log.LogD("Shader Precached {0}.", shader.name);
            }
        }

        public Shader Find(string name)
        {
            Shader shader = null;
            // A miss leaves shader null, so callers get null rather than an exception.
            _cache.TryGetValue(name, out shader);
            return shader;
        }
	}
}

// Part of the stand-in of the Unity engine: assets loaded from the folder Application.dataPath/Resources.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    /// <summary>A file found by its path without extension is loaded as a TextAsset (its bytes), as a prefab (a
    /// GameObject, see Prefab) when it ends in .prefab, a ScriptableObject (see ScriptableAsset) when in .asset, a Texture2D
    /// (its size, see Texture2D.LoadImage) when in .png or .jpg, a Material of the shader the file names when in .mat; the
    /// same path gives the same object until it is unloaded.</summary>
    public static class Resources
    {
        internal static readonly Dictionary<string, Object> s_Loaded = new Dictionary<string, Object>();

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        public static Object Load(string path, Type systemTypeInstance)
        {
            Object asset;
            if (!s_Loaded.TryGetValue(path, out asset) || !asset)
            {
                string full = Path.Combine(Application.dataPath, "Resources", path);
                string dir = Path.GetDirectoryName(full);
                string[] files = Directory.Exists(dir) ? Directory.GetFiles(dir, Path.GetFileName(full) + ".*") : new string[0];
                if (files.Length == 0) return null;
                Array.Sort(files, StringComparer.Ordinal);
                string ext = Path.GetExtension(files[0]);
                asset = ext == ".prefab" ? Prefab.Read(files[0]) : ext == ".asset" ? ScriptableAsset.Read(files[0])
                    : ext == ".png" || ext == ".jpg" ? LoadTexture(File.ReadAllBytes(files[0]))
                    : ext == ".mat" ? new Material(Shader.Find(File.ReadAllText(files[0]).Trim())) : (Object)new TextAsset(File.ReadAllBytes(files[0]));
                asset.name = Path.GetFileName(path);
                s_Loaded[path] = asset;
            }
            return systemTypeInstance.IsInstanceOfType(asset) ? asset : null;
        }

        private static Texture2D LoadTexture(byte[] data)
        {
            Texture2D texture = new Texture2D();
            texture.LoadImage(data);
            return texture;
        }

        /// <summary>Loads at once; the request is already done.</summary>
        public static ResourceRequest LoadAsync(string path)
        {
            ResourceRequest request = new ResourceRequest();
            request.asset = Load(path);
            request.isDone = true;
            request.progress = 1f;
            return request;
        }

        public static void UnloadAsset(Object assetToUnload)
        {
            foreach (KeyValuePair<string, Object> pair in new List<KeyValuePair<string, Object>>(s_Loaded))
                if (ReferenceEquals(pair.Value, assetToUnload)) s_Loaded.Remove(pair.Key);
        }

        /// <summary>Forgets the loaded assets that were destroyed; done at once.</summary>
        public static AsyncOperation UnloadUnusedAssets()
        {
            foreach (KeyValuePair<string, Object> pair in new List<KeyValuePair<string, Object>>(s_Loaded))
                if (!pair.Value) s_Loaded.Remove(pair.Key);
            AsyncOperation op = new AsyncOperation();
            op.isDone = true;
            op.progress = 1f;
            return op;
        }
    }
}

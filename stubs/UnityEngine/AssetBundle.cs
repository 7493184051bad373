// Part of the stand-in of the Unity engine: an asset bundle read from the stand-in's own file format.
// Format (BinaryWriter, little-endian): the string "UnityFS-standin", an int count, then per asset its name (string),
// an int byte count and the bytes. An asset loads as a TextAsset of its bytes, named after its file name.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        public const string Signature = "UnityFS-standin";

        private readonly Dictionary<string, byte[]> m_Assets = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Object> m_Loaded = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Null when the file is missing or not a bundle.</summary>
        public static AssetBundle CreateFromFile(string path)
        {
            return File.Exists(path) ? CreateFromMemoryImmediate(File.ReadAllBytes(path)) : null;
        }

        /// <summary>Null when the bytes are not a bundle (logged).</summary>
        public static AssetBundle CreateFromMemoryImmediate(byte[] binary)
        {
            try
            {
                using (BinaryReader reader = new BinaryReader(new MemoryStream(binary)))
                {
                    if (reader.ReadString() != Signature) throw new InvalidDataException("no bundle signature");
                    AssetBundle bundle = new AssetBundle();
                    for (int i = reader.ReadInt32(); i > 0; i--)
                    {
                        string name = reader.ReadString();
                        bundle.m_Assets[name] = reader.ReadBytes(reader.ReadInt32());
                    }
                    return bundle;
                }
            }
            catch (Exception e)
            {
                Debug.LogError("AssetBundle: failed to read bundle: " + e.Message);
                return null;
            }
        }

        /// <summary>Reads the bundle at once; the request is already done.</summary>
        public static AssetBundleCreateRequest CreateFromMemory(byte[] binary)
        {
            AssetBundleCreateRequest request = new AssetBundleCreateRequest();
            request.assetBundle = CreateFromMemoryImmediate(binary);
            request.isDone = true;
            request.progress = 1f;
            return request;
        }

        public bool Contains(string name) { return Find(name) != null; }

        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }

        /// <summary>Found by its full name or its file name, with or without extension, ignoring case; the same name gives
        /// the same object until the bundle is unloaded.</summary>
        public Object LoadAsset(string name, Type type)
        {
            string key = Find(name);
            if (key == null || m_Destroyed) return null;
            Object asset;
            if (!m_Loaded.TryGetValue(key, out asset))
            {
                asset = new TextAsset(m_Assets[key]);
                asset.name = Path.GetFileNameWithoutExtension(key);
                m_Loaded[key] = asset;
            }
            return type.IsInstanceOfType(asset) ? asset : null;
        }

        /// <summary>Loads at once; the request is already done.</summary>
        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            AssetBundleRequest request = new AssetBundleRequest();
            request.asset = LoadAsset(name, type);
            request.isDone = true;
            request.progress = 1f;
            return request;
        }

        public AssetBundleRequest LoadAssetAsync(string name) { return LoadAssetAsync(name, typeof(Object)); }

        /// <summary>Frees the bundle; with unloadAllLoadedObjects the assets loaded from it are destroyed too.</summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
                foreach (Object asset in m_Loaded.Values) DestroyImmediate(asset);
            m_Loaded.Clear();
            m_Assets.Clear();
            m_Destroyed = true;
        }

        private string Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            string bare = Path.ChangeExtension(name, null);
            foreach (string key in m_Assets.Keys)
            {
                string keyBare = Path.ChangeExtension(key, null);
                if (string.Equals(key, name, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(keyBare, bare, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(Path.GetFileName(keyBare), bare, StringComparison.OrdinalIgnoreCase))
                    return key;
            }
            return null;
        }
    }
}

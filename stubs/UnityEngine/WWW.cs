// Part of the stand-in of the Unity engine: a download; file:// addresses are read from disk at once, others fail.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        private byte[] m_Bytes;
        private AssetBundle m_AssetBundle;

        public WWW(string url)
        {
            this.url = url;
            try
            {
                if (url == null || !url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
                    error = "unsupported URL: " + url;
                else
                    m_Bytes = File.ReadAllBytes(Uri.UnescapeDataString(url.Substring("file://".Length)));
            }
            catch (Exception e)
            {
                error = e.Message;
            }
        }

        /// <summary>A post: the stand-in reads file:// addresses only, where the posted data has no use.</summary>
        public WWW(string url, byte[] postData) : this(url) { }
        public WWW(string url, WWWForm form) : this(url) { }

        /// <summary>No cache is kept: the address is read as by new WWW(url).</summary>
        public static WWW LoadFromCacheOrDownload(string url, int version) { return new WWW(url); }

        public string url { get; private set; }
        public bool isDone { get { return true; } }
        public float progress { get { return 1f; } }
        public string error { get; private set; }
        public override bool keepWaiting { get { return !isDone; } }

        public byte[] bytes { get { return m_Bytes ?? new byte[0]; } }
        public string text { get { return Encoding.UTF8.GetString(bytes); } }

        /// <summary>A file read from disk has no HTTP headers.</summary>
        public Dictionary<string, string> responseHeaders { get { return new Dictionary<string, string>(); } }

        /// <summary>A new texture from the downloaded image each time, as Unity makes one.</summary>
        public Texture2D texture
        {
            get
            {
                Texture2D t = new Texture2D(2, 2);
                t.LoadImage(bytes);
                return t;
            }
        }

        public Texture2D textureNonReadable
        {
            get
            {
                Texture2D t = texture;
                t.MakeNonReadable();
                return t;
            }
        }

        /// <summary>The downloaded bytes read as a bundle; null when they are not one.</summary>
        public AssetBundle assetBundle
        {
            get
            {
                if (m_AssetBundle == null && m_Bytes != null) m_AssetBundle = AssetBundle.CreateFromMemoryImmediate(m_Bytes);
                return m_AssetBundle;
            }
        }

        public void Dispose() { m_Bytes = null; }
    }
}

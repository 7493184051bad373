// Part of the stand-in of the Unity engine: a download; file:// addresses are read from disk at once, http:// and https://
// ones are fetched over .NET's HttpClient (done once the response has come), others fail.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        private static readonly HttpClient s_Client = new HttpClient();

        private byte[] m_Bytes;
        private AssetBundle m_AssetBundle;
        private Task<HttpResponseMessage> m_Request;
        private Dictionary<string, string> m_Headers = new Dictionary<string, string>();

        public WWW(string url) : this(url, (HttpContent)null) { }

        /// <summary>A request: a GET, or a POST of content when there is some (an http address only; a file is read).</summary>
        private WWW(string url, HttpContent content)
        {
            this.url = url;
            try
            {
                if (url != null && (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase)))
                    m_Request = content != null ? s_Client.PostAsync(url, content) : s_Client.GetAsync(url);
                else if (url == null || !url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
                    error = "unsupported URL: " + url;
                else
                    m_Bytes = File.ReadAllBytes(Uri.UnescapeDataString(url.Substring("file://".Length)));
            }
            catch (Exception e)
            {
                error = e.Message;
            }
        }

        /// <summary>A post of the data (to an http address; a file:// one is read, the data has no use there).</summary>
        public WWW(string url, byte[] postData) : this(url, new ByteArrayContent(postData ?? new byte[0])) { }

        public WWW(string url, WWWForm form) : this(url, Form(form)) { }

        private static HttpContent Form(WWWForm form)
        {
            ByteArrayContent content = new ByteArrayContent(form.data);
            content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/x-www-form-urlencoded");
            return content;
        }

        /// <summary>No cache is kept: the address is read as by new WWW(url).</summary>
        public static WWW LoadFromCacheOrDownload(string url, int version) { return new WWW(url); }

        public string url { get; private set; }
        public bool isDone { get { return m_Request == null || m_Request.IsCompleted; } }
        public float progress { get { return isDone ? 1f : 0f; } }
        private string m_Error;
        public string error { get { Receive(); return m_Error; } private set { m_Error = value; } }
        public override bool keepWaiting { get { return !isDone; } }

        public byte[] bytes { get { Receive(); return m_Bytes ?? new byte[0]; } }
        public string text { get { return Encoding.UTF8.GetString(bytes); } }

        /// <summary>The response's headers, by upper-case name (none for a file read from disk).</summary>
        public Dictionary<string, string> responseHeaders { get { Receive(); return new Dictionary<string, string>(m_Headers); } }

        /// <summary>Takes in the finished HTTP response: its body, headers, and as error its status when it is not a
        /// success ("404 Not Found").</summary>
        private void Receive()
        {
            if (m_Request == null || !m_Request.IsCompleted) return;
            Task<HttpResponseMessage> request = m_Request;
            m_Request = null;
            try
            {
                HttpResponseMessage response = request.Result;
                foreach (KeyValuePair<string, IEnumerable<string>> h in response.Headers) m_Headers[h.Key.ToUpperInvariant()] = string.Join(", ", h.Value);
                foreach (KeyValuePair<string, IEnumerable<string>> h in response.Content.Headers) m_Headers[h.Key.ToUpperInvariant()] = string.Join(", ", h.Value);
                m_Bytes = response.Content.ReadAsByteArrayAsync().Result;
                if (!response.IsSuccessStatusCode) m_Error = (int)response.StatusCode + " " + response.ReasonPhrase;
            }
            catch (Exception e)
            {
                m_Error = (e.InnerException ?? e).Message;
            }
        }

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

/*
 * Drives NetTextureService and UINetTexture against a local HTTP server, pumping frames until
 * their callbacks arrive. The server records every request path, which shows whether a load came
 * from the network, the memory cache or the disk cache. Each test destroys the service singleton
 * before and after, so cached textures do not carry over. RunUntil alternates frames with short
 * sleeps so that both the server thread and the service can make progress between checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.UI.NetTexture;
using UnityEngine;
using Xunit;

namespace Game.Tests.UI
{
    public class NetTextureTests : UIWorld
    {
        /// <summary>A web server on 127.0.0.1: /picture.png is a 4 by 2 PNG, anything else is not found.</summary>
        private sealed class PictureServer : IDisposable
        {
            private readonly HttpListener _listener = new HttpListener();
            /// <summary>
            /// The served picture is a 4 by 2 texture, encoded once when the server is created.
            /// </summary>
            private readonly byte[] _png = new Texture2D(4, 2).EncodeToPNG();
            public readonly List<string> Requests = new List<string>();
            public readonly string Root;

            public PictureServer()
            {
                // Binding port 0 lets the system pick a free port, which is then released and
                // handed to the HTTP listener.
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Root = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
                probe.Stop();
                _listener.Prefixes.Add(Root);
                _listener.Start();
                // The thread is a background thread, so it won't keep the test process alive.
                new Thread(Serve) { IsBackground = true }.Start();
            }

            private void Serve()
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    // GetContext throws once Dispose closes the listener, which ends the thread.
                    try { context = _listener.GetContext(); }
                    catch (Exception) { return; }
                    // Every request path is recorded, found or not, under a lock because this
                    // thread writes to the list.
                    lock (Requests) Requests.Add(context.Request.Url.AbsolutePath);
                    if (context.Request.Url.AbsolutePath == "/picture.png")
                    {
                        context.Response.ContentType = "image/png";
                        context.Response.OutputStream.Write(_png, 0, _png.Length);
                    }
                    else
                    {
                        context.Response.StatusCode = 404;
                    }
                    // Closing the response sends it, including the 404 status.
                    context.Response.Close();
                }
            }

            public void Dispose() { _listener.Close(); }
        }

        private sealed class User : INetTextureUser
        {
            /// <summary>
            /// Counts callbacks so that RunUntil can wait on them.
            /// </summary>
            public int Ready, Failed;
            public void OnNetTextureReady(NetTextureRes res) { Ready++; }
            public void OnTextureUpdate(NetTextureRes res) { }
            public void OnLoadFail(NetTextureRes res) { Failed++; }
        }

        private static void RunUntil(Func<bool> done)
        {
            // Gives up after 20 seconds without failing; the assertion that follows reports the
            // timeout.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                PlayerLoop.RunFrame();
                // Sleeping hands the CPU to the server thread between frames.
                Thread.Sleep(1);
            }
        }

        [Fact]
        public void APictureDownloadsOnceIsCachedInMemoryAndOnDiskAndANotFoundOneFails()
        {
            using (PictureServer server = new PictureServer())
            {
                Singleton<NetTextureService>.DestroyInstance();
                NetTextureService service = Singleton<NetTextureService>.GetInstance();
                string url = server.Root + "picture.png";
                User user = new User();

                // A new URL starts in Downloading before any frame has run.
                NetTextureRes res = service.LoadTexture(url, user, true, 5f, NetTextureFileCache.LifeTime.Resident, false);
                Assert.Equal(NetTextureResState.Downloading, res.State);
                RunUntil(() => user.Ready > 0);
                Assert.Equal(NetTextureResState.Ready, res.State);
                Assert.Equal(new Vector2(4, 2), new Vector2(res.Texture.width, res.Texture.height));
                // A second request for a loaded URL is expected to return the same object.
                Assert.Same(res, service.LoadTexture(url, user, true, 5f, NetTextureFileCache.LifeTime.Resident, false));
                // Waits for the disk cache folder to hold more than one file, so the picture is
                // saved before the memory copy is unloaded.
                RunUntil(() => Directory.Exists(Path.Combine(Application.persistentDataPath, "net_texture_cache"))
                    && Directory.GetFiles(Path.Combine(Application.persistentDataPath, "net_texture_cache")).Length > 1);

                service.UnloadTexture(url, true);
                User second = new User();
                NetTextureRes fromDisk = service.LoadTexture(url, second, true, 5f, NetTextureFileCache.LifeTime.Resident, false);
                // Loading rather than Downloading shows that the picture now comes from the disk
                // cache.
                Assert.Equal(NetTextureResState.Loading, fromDisk.State);
                RunUntil(() => second.Ready > 0);
                Assert.Equal(4, fromDisk.Texture.width);
                // Only one request reached the server, so neither the second load nor the reload
                // from disk went to the network.
                Assert.Equal(new[] { "/picture.png" }, server.Requests);

                User missing = new User();
                NetTextureRes notFound = service.LoadTexture(server.Root + "missing.png", missing, true, 5f, NetTextureFileCache.LifeTime.Resident, false);
                RunUntil(() => missing.Failed > 0);
                Assert.Equal(NetTextureResState.NotExistOrError, notFound.State);
                // The missing picture is expected to be requested 11 times in all before the
                // failure callback runs.
                Assert.Equal(11, server.Requests.FindAll(r => r == "/missing.png").Count);
                Singleton<NetTextureService>.DestroyInstance();
            }
        }

        [Fact]
        public void ANetTextureAskedAgainForItsLoadedUrlCallsBackAtOnce()
        {
            using (PictureServer server = new PictureServer())
            {
                Singleton<NetTextureService>.DestroyInstance();
                GameObject go = new GameObject("Picture");
                go.AddComponent<UITexture>();
                UINetTexture picture = go.AddComponent<UINetTexture>();
                string url = server.Root + "picture.png";
                List<bool> results = new List<bool>();

                // The first UpdateUrl downloads the picture, so frames are pumped until its
                // callback runs.
                picture.UpdateUrl(url, false, 1, ok => results.Add(ok));
                RunUntil(() => results.Count > 0);
                // No frames run after this call, so the second callback must come synchronously
                // from the texture already loaded.
                picture.UpdateUrl(url, false, 1, ok => results.Add(ok));
                Assert.Equal(new[] { true, true }, results);
                Singleton<NetTextureService>.DestroyInstance();
            }
        }
    }
}

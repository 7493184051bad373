/*
 * Checks that ResourceService loads a Resources file by path both directly and asynchronously. It
 * also checks that releasing the file only takes effect through UnloadUnused or a forced unload.
 * The same CResource object is expected back from both load paths while it stays loaded.
 */
using System.Text;
using Assets.Plugins.Resource;
using UnityEngine;
using Xunit;

namespace Game.Tests.Resource
{
    public class ResourceServiceTests
    {
        [Fact]
        public void ResourcesLoadSyncAndAsyncAndUnloadUnusedReleases()
        {
            ResourceFiles.WriteResource("Config/Greeting.txt", Encoding.UTF8.GetBytes("hello"));
            ResourceService service = ResourceService.GetInstance();

            CResource resource = service.GetResource("Config/Greeting.txt");
            Assert.Equal("hello", Encoding.UTF8.GetString(((BinaryObject)resource.Content).m_data));
            Assert.True(service.ExistResource("Config/Greeting.txt"));

            // A missing path still gives a resource object, only with null content.
            CResource missing = service.GetResource("Config/Missing.txt");
            Assert.NotNull(missing);
            Assert.Null(missing.Content);

            // The file is already loaded, so the request is expected to be done at once and to
            // hold the same object.
            CResourceRequest request = service.GetResourceAsync("Config/Greeting.txt");
            Assert.True(request.isDone);
            Assert.Same(resource, request.resource);

            // Unloading twice, and unloading the missing one, must leave the file present until
            // UnloadUnused runs.
            service.UnloadResource(resource);
            service.UnloadResource(resource);
            service.UnloadResource(missing);
            Assert.True(service.ExistResource("Config/Greeting.txt"));
            service.UnloadUnused(false);
            Assert.False(service.ExistResource("Config/Greeting.txt"));
            Assert.False(service.ExistResource("Config/Missing.txt"));

            // After UnloadUnused the file has to be read again, so frames are run until the
            // request completes, ten at most.
            request = service.GetResourceAsync("Config/Greeting.txt");
            for (int frame = 0; frame < 10 && !request.isDone; frame++)
            {
                PlayerLoop.RunFrame();
            }
            Assert.True(request.isDone);
            Assert.Equal("hello", Encoding.UTF8.GetString(((BinaryObject)request.resource.Content).m_data));
            // Passing true removes the resource at once, without waiting for UnloadUnused.
            service.UnloadResource(request.resource, true);
            Assert.False(service.ExistResource("Config/Greeting.txt"));
        }
    }
}

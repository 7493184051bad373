/*
 * Starts three endless counting coroutines on the global coroutine service, one tracked by id and
 * two by tag, and stops them selectively. Starting runs a coroutine's first step at once, so two
 * frames bring each count to 3. The "other" tag is stopped at the end because the service is a
 * shared singleton.
 */
using System.Collections;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.CoroutinesService;
using UnityEngine;
using Xunit;

namespace Game.Tests.Framework
{
    public class CoroutinesServiceTests
    {
        /// <summary>
        /// The counter is a one-element array so the running iterator and the test share it.
        /// </summary>
        private static IEnumerator Count(int[] counter)
        {
            while (true)
            {
                counter[0]++;
                yield return null;
            }
        }

        [Fact]
        public void GlobalCoroutinesRunOverFramesUntilStoppedByIdOrTag()
        {
            CoroutinesService service = MonoSingleton<CoroutinesService>.GetInstance();
            int[] byId = new int[1], byTag = new int[1], other = new int[1];
            uint id = service.StartGlobalCoroutine(Count(byId));
            service.StartGlobalCoroutineWithTag("download", Count(byTag));
            service.StartGlobalCoroutineWithTag("other", Count(other));
            PlayerLoop.RunFrame();
            PlayerLoop.RunFrame();
            Assert.Equal(new[] { 3, 3, 3 }, new[] { byId[0], byTag[0], other[0] });

            service.StopGlobalCoroutine(id);
            service.StopAllGlobalCoroutinesWithTag("download");
            PlayerLoop.RunFrame();
            // The coroutines stopped by id and by tag stay at 3, while the other one reaches 4.
            Assert.Equal(new[] { 3, 3, 4 }, new[] { byId[0], byTag[0], other[0] });
            service.StopAllGlobalCoroutinesWithTag("other");
        }
    }
}

/*
 * Checks the prefab class lifecycle. CreatePrefabClass puts a version panel under the UI root as
 * layer 1's top parentless prefab with panel depth 100, and DisposePrefabClass clears the caller's
 * reference, drops it from the layer and deactivates its root. It then checks that an inner prefab
 * class created asynchronously inside a UIAsynItem arrives over frames and calls
 * OnCreateAsynCompleted. Disposing the item before the load finishes leaves no RedPointSign prefab
 * behind.
 */
using Assets.Plugins.Common;
using Assets.Scripts.Framework.UI;
using UnityEngine;
using Xunit;

namespace Game.Tests.UI
{
    public class UIPrefabClassTests : UIWorld
    {
        [Fact]
        public void APrefabClassOpensOnItsLayerAndDisposesAndAnAsynchronousChildOpensOverFrames()
        {
            UIVersionPanel panel = UIResourceService.CreatePrefabClass<UIVersionPanel>();
            UIPrefabLayerService layers = Singleton<UIPrefabLayerService>.GetInstance();
            Assert.Same(layers.UIRootTransform, panel.RootTf.parent);
            Assert.Same(panel.UIPrefabCpt, layers.GetTopUiPrefabWithNoParent(1));
            Assert.Equal(100, panel.UIPrefabCpt.PanelList[0].depth);
            panel.Refresh("1.0.2");
            Assert.Equal("1.0.2", panel.RootTf.Find("Content").GetComponent<UILabel>().text);

            // The root is kept before disposal because the ref argument is set to null.
            GameObject go = panel.RootGo;
            UIResourceService.DisposePrefabClass(ref panel);
            Assert.Null(panel);
            Assert.Null(layers.GetTopUiPrefabWithNoParent(1));
            Assert.False(go.activeSelf);

            UIAsynItem item = UIResourceService.CreatePrefabClass<UIAsynItem>();
            UIAsynItem completed = null;
            item.OnCreateAsynCompleted = i => completed = i;
            // The last argument, 7, comes back as the item's Index.
            item.CreateInnerPrefabClass<UIRedPointSign>(10000, 3, 7);
            // Nothing is created within the call itself; the inner class appears only after frames
            // run.
            Assert.Null(item.PrefabClass);
            for (int frame = 0; frame < 100 && completed == null; frame++) PlayerLoop.RunFrame();
            Assert.Same(item, completed);
            Assert.Equal(7, item.Index);
            // The inner class is placed under the item's child named Root.
            Assert.Same(item.RootTf.Find("Root"), item.PrefabClass.RootTf.parent);
            UIResourceService.DisposePrefabClass(ref item);

            UIAsynItem cancelled = UIResourceService.CreatePrefabClass<UIAsynItem>();
            cancelled.CreateInnerPrefabClass<UIRedPointSign>();
            UIResourceService.DisposePrefabClass(ref cancelled);
            // Ten frames give any pending load time to finish before the check.
            RunFrames(10);
            Assert.DoesNotContain(Object.FindObjectsOfType<UIPrefab>(), p => p.name.StartsWith("RedPointSign"));
        }
    }
}

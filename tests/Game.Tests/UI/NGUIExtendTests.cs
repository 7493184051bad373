/*
 * Tests NGUI extension widgets inside the `WidgetWorld` fixture, moving time forward with
 * `PlayerLoop.RunFrame` so frame-driven behaviour can be asserted. It covers tab group clicks and
 * layout, single and queued progress tweens, a chained number-scrolling animation, a staggered
 * list animation, and item recycling in mixed scroll lists. The list tests share two helpers:
 * `Panel` builds a clipped 400 by 300 panel, and `Fill` feeds 40 entries through create, refresh
 * and destroy callbacks, recording each destroyed index so scrolling can be checked against it.
 */
using System.Collections.Generic;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.UI;
using Assets.Scripts.Framework.UI.NGUIExtend;
using Game.Tests.Resource;
using UnityEngine;
using Xunit;

namespace Game.Tests.UI
{
    /// <summary>
    /// Inherits `WidgetWorld` for its `Child` and `RunFrames` helpers, and each fact builds its own
    /// objects.
    /// </summary>
    public class NGUIExtendTests : Widgets.WidgetWorld
    {
        [Fact]
        public void ATabGroupSelectsTheClickedTabAndAProgressTweenMovesTheBarOverFrames()
        {
            GameObject groupGo = new GameObject("Tabs");
            // The group stays inactive until all three tabs have a collider, button, `UITab` and
            // active background.
            groupGo.SetActive(false);
            UITabGroup group = groupGo.AddComponent<UITabGroup>();
            group.Tabs = new UITab[3];
            for (int i = 0; i < 3; i++)
            {
                GameObject tabGo = Child("Tab", groupGo.transform);
                tabGo.AddComponent<BoxCollider>();
                tabGo.AddComponent<UIButton>();
                group.Tabs[i] = tabGo.AddComponent<UITab>();
                group.Tabs[i].ActiveBackground = Child("On", tabGo.transform).AddComponent<UISprite>();
            }
            groupGo.SetActive(true);
            ListView<TabGroupTabData> data = new ListView<TabGroupTabData>();
            for (int i = 0; i < 3; i++) data.Add(new TabGroupTabData { ID = 10 + i, Name = "T" + i });
            // `InitTabGroup` binds IDs 10, 11 and 12 to the tabs in order, and `Reposition` lays
            // them out before the first frame.
            group.InitTabGroup(data);
            group.Reposition();
            List<int> clicked = new List<int>();
            group.OnTabClickEvent = id => clicked.Add(id);
            PlayerLoop.RunFrame();

            // Clicking tab 1 and then tab 2 sends IDs 11 and 12 to `OnTabClickEvent`, leaves 12
            // selected, and shows only the last tab's active background.
            Assert.True(UICamera.Click(group.Tabs[1].gameObject));
            Assert.True(UICamera.Click(group.Tabs[2].gameObject));
            Assert.Equal(new[] { 11, 12 }, clicked);
            Assert.Equal(12, group.GetSelected());
            Assert.Equal(new[] { false, false, true }, System.Array.ConvertAll(group.Tabs, t => t.ActiveBackground.gameObject.activeSelf));
            // The expected gap between neighbouring tabs is 400/3, about 133.333, compared to
            // three decimals.
            Assert.Equal(400f / 3, group.Tabs[1].transform.localPosition.x - group.Tabs[0].transform.localPosition.x, 3);

            UIProgressBar bar = new GameObject("Bar").AddComponent<UIProgressBar>();
            bar.value = 1f;
            // The values fit a linear move from 1 to 0.2 over 0.4 seconds. At 0.2 s the bar is
            // halfway, 1 − 0.8 × 0.5 = 0.6, and by 0.5 s it rests at 0.2.
            TweenProgress.BeginEx(bar.gameObject, 0.4f, 0.2f);
            PlayerLoop.RunFrame(0.2f);
            Assert.Equal(0.6f, bar.value, 3);
            PlayerLoop.RunFrame(0.3f);
            Assert.Equal(0.2f, bar.value, 3);
        }

        [Fact]
        public void ANumberRunChainedFromItsCallbackEndsWithItsOwnCallbackAndAnEqualRunStopsTheOldOne()
        {
            UIDigitalScrollingAni ani = new GameObject("Ani").AddComponent<UIDigitalScrollingAni>();
            UILabel label = new GameObject("Num").AddComponent<UILabel>();
            int chainedEnded = 0;
            // The first run's end callback starts a 10 to 20 run on the same label. Eight
            // one-second frames finish both, and the chained run's own callback fires exactly
            // once.
            ani.Play(label, 0, 10, () => ani.Play(label, 10, 20, () => chainedEnded++));
            for (int i = 0; i < 8; i++) PlayerLoop.RunFrame(1f);
            Assert.Equal("20", label.text);
            Assert.Equal(1, chainedEnded);

            // A 0 to 10 run is left part-way, then a 7 to 7 run on another label stops it, and
            // that label reads 7 after one frame.
            ani.Play(label, 0, 10);
            PlayerLoop.RunFrame(1f);
            UILabel other = new GameObject("Other").AddComponent<UILabel>();
            ani.Play(other, 7, 7);
            PlayerLoop.RunFrame(1f);
            Assert.Equal("7", other.text);
        }

        /// <summary>A vertical list in a 300-high clipped panel: 40 entries created, refreshed and destroyed through the
        /// callbacks, each 20 high by its own bounds.</summary>
        private static GameObject Panel()
        {
            // Soft clipping with a 400 by 300 base region gives the list a fixed window, and
            // callers add their list component to the returned object.
            GameObject go = new GameObject("List");
            UIPanel panel = go.AddComponent<UIPanel>();
            panel.clipping = UIDrawCall.Clipping.SoftClip;
            panel.baseClipRegion = new Vector4(0f, 0f, 400f, 300f);
            return go;
        }

        private static void Fill(MixItemSV list, GameObject go, List<int> destroyed)
        {
            // Create makes a child with a `UIWidget` bounded 400 by 20, refresh renames it after
            // its index, and destroy records `DataIndex` before destroying the node.
            list.SetData(40, index =>
            {
                MixItemSVItemForLua item = new MixItemSVItemForLua();
                item.Node = Child("Item", go.transform);
                item.Widget = item.Node.AddComponent<UIWidget>();
                item.SetBounds(Vector2.zero, new Vector2(400f, 20f));
                return item;
            }, (item, index) => item.Node.name = "Item" + index, item => { destroyed.Add(item.DataIndex); Object.Destroy(item.Node); });
        }

        [Fact]
        public void AMixedListKeepsItemsOnlyNearTheWindowAndRecyclesThemAsItScrolls()
        {
            List<int> destroyed = new List<int>();
            UIMixItemSV list = Panel().AddComponent<UIMixItemSV>();
            // `ItemHeight` 50 plus `ItemPadding` 10 are set before `Initialize`, and the assertion
            // below expects a 60 step between the first two items.
            list.Direction = MixItemSV.ArrangeDirection.Up_to_Down;
            list.ItemHeight = 50;
            list.ItemPadding = 10;
            list.Initialize();
            Fill(list.GetMixItemSV(), list.gameObject, destroyed);
            RunFrames(5);
            int live = list.GetAllItemsCount();
            // Only about five 60-high steps fit the 300-high window, so between 5 and 8 items are
            // live while the data count stays 40.
            Assert.InRange(live, 5, 8);
            Assert.Equal(40, list.GetDataCount());
            MixItemSVItem first = list.GetMixItemSV().ItemList[0], second = list.GetMixItemSV().ItemList[1];
            Assert.Equal(60f, first.Node.transform.localPosition.y - second.Node.transform.localPosition.y);

            // A 1200 shift equals 20 steps of 60. After it, index 19 must be shown, 39 must have
            // been destroyed and not shown, and between 6 and 16 items stay live.
            list.GetComponent<UIScrollView>().MoveRelative(new Vector3(0f, -1200f, 0f));
            RunFrames(20);
            Assert.Contains(39, destroyed);
            List<int> shown = new List<int>();
            foreach (MixItemSVItem item in list.GetAllItems()) shown.Add(item.DataIndex);
            Assert.Contains(19, shown);
            Assert.DoesNotContain(39, shown);
            Assert.InRange(shown.Count, 6, 16);

            // The loop list sets no item height, and its items are expected 30 apart, so it holds
            // more items in the same window than the first list.
            UILoopMixItemList free = Panel().AddComponent<UILoopMixItemList>();
            free.Direction = MixItemSV.ArrangeDirection.Up_to_Down;
            free.Initialize();
            Fill(free.ScrollView, free.gameObject, destroyed);
            RunFrames(5);
            MixItemSVItem a = free.ScrollView.ItemList[0], b = free.ScrollView.ItemList[1];
            Assert.Equal(30f, a.Node.transform.localPosition.y - b.Node.transform.localPosition.y);
            Assert.True(free.ScrollView.ItemList.Count > live);
        }

        [Fact]
        public void AMixedListFocusedOnAnIndexFarFromItsItemsShowsThatIndex()
        {
            UIMixItemSV list = Panel().AddComponent<UIMixItemSV>();
            list.Direction = MixItemSV.ArrangeDirection.Up_to_Down;
            list.Initialize();
            Fill(list.GetMixItemSV(), list.gameObject, new List<int>());
            RunFrames(5);
            // Right after filling, index 5 has no item. Once `FocusIndex(5)` runs and frames pass,
            // it has one.
            Assert.Null(list.GetMixItemSV().GetItemByIndex(5));
            list.FocusIndex(5);
            RunFrames(5);
            Assert.NotNull(list.GetMixItemSV().GetItemByIndex(5));
        }

        [Fact]
        public void AMixedListWhoseCreateCallbackGivesNoItemStaysEmpty()
        {
            MixItemSV list = new MixItemSV();
            list.Initialize(MixItemSV.ArrangeDirection.Up_to_Down, Panel().AddComponent<UIScrollView>(), 400f, 20f, 0f);
            // Create returns null for all 3 entries, so `ItemList` holds nothing.
            list.SetData(3, index => null, (item, index) => { }, item => { });
            Assert.Empty(list.ItemList);
        }

        [Fact]
        public void AListAnimationMovesItsItemsInOneAfterAnother()
        {
            // The shipped resource files are copied before the animation is built.
            ResourceFiles.CopyShipped();
            GameObject go = new GameObject("List");
            for (int i = 0; i < 3; i++) Child("Item" + i, go.transform);
            UIListAnimation animation = go.AddComponent<UIListAnimation>();
            // Each child starts 100 to the left and slides back to 0, each starting 0.2 s after
            // the previous one. At 0.1 s the first is mid-way, at 0.3 s the first is home and the
            // second is mid-way, and twelve more frames bring the third home.
            animation.StartOffset = new Vector3(-100f, 0f, 0f);
            animation.PerItemDelayTime = 0.2f;
            animation.Play();
            PlayerLoop.RunFrame(0.1f);
            float[] x = System.Array.ConvertAll(new[] { 0, 1, 2 }, i => go.transform.GetChild(i).localPosition.x);
            Assert.True(x[0] > -100f && x[0] < 0f, "first moving: " + x[0]);
            PlayerLoop.RunFrame(0.2f);
            Assert.Equal(0f, go.transform.GetChild(0).localPosition.x);
            float second = go.transform.GetChild(1).localPosition.x;
            Assert.True(second > -100f && second < 0f, "second moving: " + second);
            RunFrames(12);
            Assert.Equal(0f, go.transform.GetChild(2).localPosition.x);
        }

        [Fact]
        public void AProgressQueuePlaysEachStepAndThenTellsAllAniFinished()
        {
            UIProgressBar bar = new GameObject("Bar").AddComponent<UIProgressBar>();
            TweenProgress tween = bar.gameObject.AddComponent<TweenProgress>();
            int finished = -1;
            // The handler goes on the tween component added before `BeginQueue`, and −1 marks that
            // it has not been called yet.
            tween.AllAniFinished = code => finished = code;
            // The queue has two steps taking paired entries from the three arrays. After six 0.1 s
            // frames, the bar ends at 0.8, the second array's last entry, and `AllAniFinished`
            // reports `QueueErrorSucceseed`.
            TweenProgress.BeginQueue(bar.gameObject, new[] { 1f, 0f }, new[] { 0.5f, 0.8f }, new[] { 0.2f, 0.2f });
            for (int i = 0; i < 6; i++) PlayerLoop.RunFrame(0.1f);
            Assert.Equal((int)TweenProgressQueueErrorID.QueueErrorSucceseed, finished);
            Assert.Equal(0.8f, bar.value, 3);
        }
    }
}

/*
 * Checks the CM widgets. A button click plays the preset click sound and runs listeners, a press
 * scales the button on its curve, and a disabled button takes no click. Clicking a tab selects its
 * ID and shows only its page, a selection group activates one object, and a toggle follows its
 * enabled state. Clicking a title sorts by it and flips the order on the next click. A move tween
 * runs over frames back to its object's zero and reports completion.
 */
using System.Collections.Generic;
using System.Linq;
using Game.Tests.Resource;
using UnityEngine;
using Xunit;

namespace Game.Tests.Widgets
{
    public class ButtonTabSortTests : WidgetWorld
    {
        [Fact]
        public void ClickRunsTheHandlersWithThePresetSoundAPressScalesOnThePresetCurveAndDisabledTakesNoClick()
        {
            // WidgetWorld does not copy the shipped resources, so this test copies them itself
            // before the button is made.
            ResourceFiles.CopyShipped();
            GameObject go = new GameObject("Button");
            go.AddComponent<BoxCollider>();
            CMButton button = go.AddComponent<CMButton>();
            List<string> played = new List<string>();
            int clicks = 0;
            UIEventListener.Get(go).onClick = g => clicks++;
            // The handler gets the sound banks and the name and records the first bank with the
            // name, which gives "UI/UI_Click". The handler is static, so the finally block clears
            // it to keep it out of other tests.
            CMButton.PlayAudioHandler = (banks, name) => played.Add(banks[0] + "/" + name);
            try
            {
                // Click returns true when the click reaches the object.
                Assert.True(UICamera.Click(go));
                Assert.Equal(new[] { "UI/UI_Click" }, played);
                Assert.Equal(1, clicks);
                button.state = UIButtonColor.State.Pressed;
                // One frame of 0.05 seconds in the pressed state brings the scale to 0.95, checked
                // to 3 decimals.
                PlayerLoop.RunFrame(0.05f);
                Assert.Equal(0.95f, go.transform.localScale.x, 3);

                // Disabling sets the state to Disabled. The next click is refused, so the sound
                // and click counts stay at one.
                button.isEnabled = false;
                Assert.Equal(UIButtonColor.State.Disabled, button.state);
                Assert.False(UICamera.Click(go));
                Assert.Single(played);
                Assert.Equal(1, clicks);
            }
            finally
            {
                CMButton.PlayAudioHandler = null;
            }
        }

        [Fact]
        public void SelectingATabShowsItsPageAndOneSelectionStays()
        {
            // Tabs are assigned while the group is inactive, before it activates.
            CMTabGroup group = Inactive<CMTabGroup>("Tabs");
            group.Tabs = new CMTab[3];
            for (int i = 0; i < 3; i++)
            {
                CMTab tab = Inactive<CMTab>("Tab", group.transform);
                tab.ActiveGo = Child("Page", tab.transform);
                tab.UnActiveGo = Child("Idle", tab.transform);
                // The collider lets UICamera.Click hit the tab.
                tab.gameObject.AddComponent<BoxCollider>();
                tab.gameObject.SetActive(true);
                group.Tabs[i] = tab;
            }
            int events = 0;
            EventDelegate.Add(group.OnTabClickEvent, () => events++);
            group.gameObject.SetActive(true);
            // Setting the group up selects the first entry's ID, 10.
            group.InitTabGroup(new[] { new CMTab.Data { ID = 10, Name = "A" }, new CMTab.Data { ID = 20, Name = "B" }, new CMTab.Data { ID = 30, Name = "C" } });
            Assert.Equal(10, group.GetSelected());

            // Clicking the third tab selects ID 30 and fires OnTabClickEvent once. Only that tab's
            // Page is active and only its Idle is hidden.
            UICamera.Click(group.Tabs[2].gameObject);
            Assert.Equal(30, group.GetSelected());
            Assert.Equal(1, events);
            Assert.Equal(new[] { false, false, true }, group.Tabs.Select(t => t.ActiveGo.activeSelf));
            Assert.Equal(new[] { true, true, false }, group.Tabs.Select(t => t.UnActiveGo.activeSelf));

            CMSelectionGroup selection = Inactive<CMSelectionGroup>("Selection");
            selection.objList = new List<GameObject> { new GameObject("0"), new GameObject("1"), new GameObject("2") };
            selection.gameObject.SetActive(true);
            // Selection 2 activates only objList[2] and deactivates the other two.
            selection.Selection = 2;
            Assert.Equal(new[] { false, false, true }, selection.objList.Select(o => o.activeSelf));

            CMToggle toggle = Inactive<CMToggle>("Toggle");
            toggle.activate = new List<GameObject> { new GameObject("On") };
            toggle.deactivate = new List<GameObject> { new GameObject("Off") };
            // When the toggle is enabled, its activate list is on and its deactivate list is off.
            // Disabling the component reverses both.
            toggle.gameObject.SetActive(true);
            Assert.True(toggle.activate[0].activeSelf && !toggle.deactivate[0].activeSelf);
            toggle.enabled = false;
            Assert.True(!toggle.activate[0].activeSelf && toggle.deactivate[0].activeSelf);
        }

        [Fact]
        public void ClickingATitleSortsByItAndTogglesTheOrder()
        {
            CMTitleSortGroup group = Inactive<CMTitleSortGroup>("Titles");
            group.Titles = new CMTitleSort[2];
            for (int i = 0; i < 2; i++)
            {
                CMTitleSort title = Inactive<CMTitleSort>("Title", group.transform);
                title.AscSpriteGO = Child("Asc", title.transform);
                title.DescSpriteGO = Child("Desc", title.transform);
                title.gameObject.AddComponent<BoxCollider>();
                title.gameObject.SetActive(true);
                group.Titles[i] = title;
            }
            group.gameObject.SetActive(true);
            // IDs 1 and 2 go to the titles in array order.
            group.InitTitleGroup(new[] { 1, 2 });

            List<KeyValuePair<string, int>> rows = new List<KeyValuePair<string, int>>
            {
                new KeyValuePair<string, int>("b", 3), new KeyValuePair<string, int>("c", 1), new KeyValuePair<string, int>("a", 2),
            };
            // Title 1 sorts rows by key (ordinal) and title 2 by value. The list is reversed when
            // the clicked title is not ascending, so the result follows the title's arrow.
            group.OnTitleClickEvent = id =>
            {
                rows.Sort((x, y) => id == 1 ? string.CompareOrdinal(x.Key, y.Key) : x.Value.CompareTo(y.Value));
                if (!group.IsAscOrder(id)) rows.Reverse();
            };

            // The first click sorts ascending ("abc") and shows only the Asc arrow. A second click
            // on the same title flips it to descending ("cba").
            UICamera.Click(group.Titles[0].gameObject);
            Assert.Equal("abc", string.Concat(rows.Select(r => r.Key)));
            Assert.True(group.Titles[0].AscSpriteGO.activeSelf && !group.Titles[0].DescSpriteGO.activeSelf);

            UICamera.Click(group.Titles[0].gameObject);
            Assert.Equal("cba", string.Concat(rows.Select(r => r.Key)));

            // Clicking title 2 sorts values 1, 2, 3 and deselects title 1, hiding both of its
            // arrows.
            UICamera.Click(group.Titles[1].gameObject);
            Assert.Equal(new[] { 1, 2, 3 }, rows.Select(r => r.Value));
            Assert.False(group.Titles[0].IsSelected);
            Assert.False(group.Titles[0].AscSpriteGO.activeSelf || group.Titles[0].DescSpriteGO.activeSelf);
        }

        [Fact]
        public void TweenMovesOverFramesAndCallsItsCompletion()
        {
            GameObject target = new GameObject("Target");
            CMTweener tweener = new GameObject("Tweener").AddComponent<CMTweener>();
            // The linear curve runs from 0 to 1 over 0.5 seconds, with an offset of 100 on y.
            tweener.AddMove(target.transform, 0f, CMTweener.TweenTypeCustomMove, null, AnimationCurve.Linear(0f, 0f, 0.5f, 1f), new Vector3(0f, 100f, 0f), 0, 0f);
            int completed = 0, allCompleted = 0;
            EventDelegate.Add(tweener.OnAllCompleted, () => allCompleted++);
            // Play takes a per-move completion callback and a callback that receives the tweener
            // itself.
            tweener.Play(index => completed++, t => Assert.Same(tweener, t));

            // Right after Play, the target sits at the full offset, y = 100. Over the frames that
            // follow, it moves back to its local zero.
            Assert.Equal(100f, target.transform.localPosition.y, 3);
            RunFrames(6);
            float y = target.transform.localPosition.y;
            // The range allows for frame timing while checking that the move is partway done.
            Assert.InRange(y, 50f, 70f);
            Assert.True(tweener.IsPlaying);

            // After 18 frames in all, the tween has stopped. Each completion callback ran exactly
            // once, and the target is back at zero.
            RunFrames(12);
            Assert.False(tweener.IsPlaying);
            Assert.Equal(1, completed);
            Assert.Equal(1, allCompleted);
            Assert.Equal(Vector3.zero, target.transform.localPosition);
        }
    }
}

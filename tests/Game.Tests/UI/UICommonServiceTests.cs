/*
 * Drives UICommonService's message boxes, text input, bubbles, waiting UI and movies. Each test
 * reads the panel on top of the layers and clicks its buttons through UICamera. Timed behaviour is
 * stepped with frames of a set length, so bubble lifetimes and the waiting delay are checked frame
 * by frame. Each test gets the service singleton; one test destroys it to show that queued work is
 * dropped.
 */
using System.Collections.Generic;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.EventService;
using Assets.Scripts.Framework.UI;
using Assets.Scripts.Framework.UI.MsgBox;
using Assets.Scripts.Logic.Declare;
using CSProtocol;
using UnityEngine;
using Xunit;

namespace Game.Tests.UI
{
    public class UICommonServiceTests : UIWorld
    {
        /// <summary>The panel on top of the UI root's layers, or null.</summary>
        private static Transform Top()
        {
            // Asks the layer service for its top panel without a parent; null means no panel is
            // showing.
            UIPrefab prefab = Singleton<UIPrefabLayerService>.GetInstance().GetTopUiPrefabWithNoParent(1);
            return prefab != null ? prefab.transform : null;
        }

        private static string Text(Transform panel, string path)
        {
            // A missing child path throws here instead of failing an assertion.
            return panel.Find(path).GetComponent<UILabel>().text;
        }

        [Fact]
        public void AMessageBoxClickReachesTheHandlerWithItsButtonAndCloses()
        {
            UICommonService ui = Singleton<UICommonService>.GetInstance();
            List<UIMsgBoxClickIndex> clicks = new List<UIMsgBoxClickIndex>();
            // Returning true tells the box to close after the click.
            UIMsgBoxDelegate handler = (id, index, data) => { clicks.Add(index); return true; };

            // The last two arguments label the Confirm and Cancel buttons, so "No" is read from
            // Cancel.
            ui.ShowMsgBox("Quit", "Leave the game?", UIMsgBoxStyle.ConformAndCancel, handler, "Yes", "No");
            Transform box = Top();
            Assert.Equal("Leave the game?", Text(box, "Content"));
            Assert.Equal("No", Text(box, "Buttons/Cancel/Label"));
            Assert.True(UICamera.Click(box.Find("Buttons/Cancel").gameObject));
            Assert.Null(Top());

            // With only a title, the box is expected to hide Cancel and label Confirm "Ok".
            ui.ShowMsgBox("Saved");
            box = Top();
            Assert.False(box.Find("Buttons/Cancel").gameObject.activeSelf);
            Assert.Equal("Ok", Text(box, "Buttons/Confirm/Label"));
            Assert.True(UICamera.Click(box.Find("Buttons/Confirm").gameObject));
            Assert.Null(Top());

            bool sure = false;
            // The handler returns sure, so the first Confirm click leaves the box open and the
            // second, after sure is set, closes it.
            ui.ShowMsgBox("Buy", "Buy it?", UIMsgBoxStyle.ConformAndCancel, (id, index, data) => { clicks.Add(index); return sure; });
            Assert.True(UICamera.Click(Top().Find("Buttons/Confirm").gameObject));
            sure = true;
            Assert.True(UICamera.Click(Top().Find("Buttons/Confirm").gameObject));
            // Closing by id removes the box without calling its handler, so only three clicks are
            // recorded.
            uint open = ui.ShowMsgBox("Wait", "Connecting", UIMsgBoxStyle.ConformAndCancel, handler);
            ui.CloseMsgBox(open);
            Assert.Null(Top());
            Assert.Equal(new[] { UIMsgBoxClickIndex.Cancel, UIMsgBoxClickIndex.Confirm, UIMsgBoxClickIndex.Confirm }, clicks);
        }

        [Fact]
        public void ASystemMessageBoxShowsItsTextAndClosesOnAClickOrTheSystemCloseEvent()
        {
            UICommonService ui = Singleton<UICommonService>.GetInstance();
            List<UIMsgBoxClickIndex> clicks = new List<UIMsgBoxClickIndex>();
            // The last argument marks a system box; null button labels are expected to fall back
            // to defaults such as "Cancel".
            ui.ShowMsgBox(" ", "Quit the editor?", UIMsgBoxStyle.ConformAndCancel, (id, index, data) => { clicks.Add(index); return true; }, null, null, null, true);
            Transform box = Top();
            Assert.Equal("Quit the editor?", Text(box, "Content"));
            Assert.Equal("Cancel", Text(box, "Buttons/Cancel/Label"));
            Assert.True(UICamera.Click(box.Find("Buttons/Confirm").gameObject));
            Assert.Equal(new[] { UIMsgBoxClickIndex.Confirm }, clicks);
            Assert.Null(Top());

            ui.ShowMsgBox("Update", "Restart to update", UIMsgBoxStyle.JustConfirm, null, null, null, null, true);
            Assert.NotNull(Top());
            // A system box that nobody clicks is closed by the SystemMsgBoxClose event.
            Singleton<EventService>.GetInstance().SendEvent(EventId.SystemMsgBoxClose, new EventDeclare.SystemMsgBoxCloseArg());
            Assert.Null(Top());
        }

        [Fact]
        public void TextInputReturnsTheTypedTextAndItsValidationDropsWhatItsTypeRefuses()
        {
            UICommonService ui = Singleton<UICommonService>.GetInstance();
            string entered = null;
            // The 8 is the input's character limit, as the typed text below shows.
            ui.ShowTextInput("Rename", "OK", "OK", null, 8, (id, text, data) => { entered = text; return true; }, "", null);
            Transform window = Top();
            UIInput input = window.Find("Input").GetComponent<UIInput>();
            // The title is read after one frame, by which time it is expected to be split into
            // "Re" and "name".
            RunFrames(1);
            Assert.Equal("Re", Text(window, "Title"));
            Assert.Equal("name", Text(window, "TitleSmall"));

            // Control characters and the tab are dropped, and the rest is cut at 8 characters: A,
            // n, n, space, L, e, e, space.
            input.Type("Ann\u0001\t Lee and more");
            Assert.Equal("Ann Lee ", input.value);
            // Setting value directly skips the checks made while typing; Submit then drops the
            // control characters.
            input.value = "A\u0002B\u0003C";
            input.Submit();
            Assert.Equal("ABC", input.value);
            Assert.True(UICamera.Click(window.Find("OK").gameObject));
            Assert.Equal("ABC", entered);
            Assert.Null(Top());
        }

        [Fact]
        public void BubblesShowTheirTextUntilTheirTimeIsOverAndTheWaitingUIShowsWhileAKeyHoldsIt()
        {
            UICommonService ui = Singleton<UICommonService>.GetInstance();
            ui.ShowBubble("Saved", 300);
            Assert.Equal("Saved", Text(Top(), "Text"));
            // The error bubble shows the result code's name and sits on top of the first bubble.
            ui.ShowCSErrBubble((int)MGROUP_CS_RESULTID.CS_ERR_SVR_BUSY, 300);
            Transform bubble = Top();
            Assert.Equal("CS_ERR_SVR_BUSY", Text(bubble, "Text"));
            Assert.Same(bubble, Singleton<UIPrefabLayerService>.GetInstance().GetTopUiPrefabWithNoParent(1).transform);
            // With a lifetime of 300 and frames of 0.1 seconds, the bubble is still there after
            // two frames and gone after the third. The first bubble has the same lifetime and is
            // gone too.
            for (int i = 0; i < 2; i++) PlayerLoop.RunFrame(0.1f);
            Assert.NotNull(Top());
            PlayerLoop.RunFrame(0.1f);
            Assert.Null(Top());

            // The waiting panel appears at once under the key login. Its Waiting child stays
            // hidden until the 500 delay has passed, here after six 0.1-second frames.
            ui.PlayWaitingUI("login", true, "Connecting", 500);
            Transform waiting = Top();
            Assert.True(ui.IsPlayWaitingUI());
            Assert.Equal("Connecting", Text(waiting, "Waiting/Msg"));
            Assert.False(waiting.Find("Waiting").gameObject.activeSelf);
            for (int i = 0; i < 6; i++) PlayerLoop.RunFrame(0.1f);
            Assert.True(waiting.Find("Waiting").gameObject.activeSelf);
            // Each key holds the waiting UI open; releasing login leaves it open because shop
            // still holds it.
            ui.PlayWaitingUI("shop", true);
            ui.PlayWaitingUI("login", false);
            Assert.True(waiting.gameObject.activeSelf);
            // ForceCloseWaitingUI closes it whatever keys still hold it.
            ui.ForceCloseWaitingUI();
            Assert.False(ui.IsPlayWaitingUI());
            Assert.False(waiting.gameObject.activeSelf);
        }

        [Fact]
        public void AMovieEndsWhenItHasPlayedUnlessPausedAndDisposingItEndsItUnplayed()
        {
            UICommonService ui = Singleton<UICommonService>.GetInstance();
            int started = 0, ended = 0;
            ui.PlayMovie("Video/Intro.bk", () => started++, () => ended++);
            // Up to ten frames are run until the movie reports its start.
            for (int frame = 0; frame < 10 && started == 0; frame++) PlayerLoop.RunFrame();
            Assert.NotNull(Object.FindObjectOfType(typeof(MediaPlayerFullScreenCtrl)));
            // While paused, the movie must not reach its end, however many frames run.
            ui.PauseMovie();
            RunFrames(5);
            Assert.Equal(0, ended);
            ui.ResumeMovie();
            // After resuming, three frames are enough for it to end. That calls the end callback
            // once and removes the full-screen controller.
            RunFrames(3);
            Assert.Equal(1, ended);
            Assert.Null(Object.FindObjectOfType(typeof(MediaPlayerFullScreenCtrl)));

            ui.PlayMovie("Video/Intro.bk", null, () => ended++);
            RunFrames(1);
            // Disposing ends the movie without calling its end callback, so ended stays at 1.
            ui.DisposeMovie();
            RunFrames(5);
            Assert.Equal(1, ended);
            Assert.Null(Object.FindObjectOfType(typeof(MediaPlayerFullScreenCtrl)));
        }

        [Fact]
        public void AFloatingBubbleStillQueuedWhenTheServiceStopsIsNeverShown()
        {
            UICommonService ui = Singleton<UICommonService>.GetInstance();
            ui.ShowBubble("One", 300, floatUp: true);
            ui.ShowBubble("Two", 300, floatUp: true);
            // Destroying the service before the floating bubbles appear must drop them, so nothing
            // shows even after 1.2 seconds of frames.
            Singleton<UICommonService>.DestroyInstance();
            for (int i = 0; i < 12; i++) PlayerLoop.RunFrame(0.1f);
            Assert.Null(Top());
        }

        [Fact]
        public void AMoviePlayedOverARunningOneEndsTheOldOneUnplayedAndPlaysToItsOwnEnd()
        {
            UICommonService ui = Singleton<UICommonService>.GetInstance();
            int started = 0, firstEnded = 0, secondEnded = 0;
            ui.PlayMovie("Video/Intro.bk", () => started++, () => firstEnded++);
            for (int frame = 0; frame < 10 && started == 0; frame++) PlayerLoop.RunFrame();
            // Playing a second movie removes the first without its end callback, and only the
            // second's end callback fires.
            ui.PlayMovie("Video/Outro.bk", null, () => secondEnded++);
            RunFrames(5);
            Assert.Equal(0, firstEnded);
            Assert.Equal(1, secondEnded);
            Assert.Null(Object.FindObjectOfType(typeof(MediaPlayerFullScreenCtrl)));
        }
    }
}

/*
 * A singleton that owns the shared UI helpers: message boxes, plain and float-up bubbles, text
 * input, the waiting indicator, a TextHelper, input blocking and movie playback. Callers go
 * through it rather than holding the helpers themselves, and each call is forwarded to the
 * matching helper. The constructor creates only ForbidControl and the movie player. The other
 * helpers exist only between Initialize and Uninitialize, so message box, bubble, text input and
 * waiting calls need Initialize to have run first. Initialize also routes NGUI label clicks into
 * an OpenLabelDetailPopup event, and Uninitialize detaches that route.
 */
using System;
using Assets.Plugins.Common;
using Assets.Scripts.Framework.UI.Bubble; 
using Assets.Scripts.Framework.UI.MsgBox;
using Assets.Scripts.Logic.Declare;
using CSProtocol;
using Assets.Plugins.Common.CNS.Information;
using Assets.Scripts.Framework.EventService;

namespace Assets.Scripts.Framework.UI
{
    public class UICommonService : Singleton<UICommonService>
    {
        private UIMsgBox _msgBoxService;
        private UIBubble _bubbleService;
        private UIFloatUpBubble _bubbleFloatUpService;
        private UITextInput _textInputService;
        private UIWaitingControl _waitingUI;
        /// <summary>
        /// Created in the constructor, so input blocking works even before Initialize.
        /// </summary>
        public UIForbidControl ForbidControl;
        /// <summary>
        /// Also created in the constructor and never released in Uninitialize, so the movie methods
        /// do not depend on the Initialize lifecycle.
        /// </summary>
        private UIMovie _movie;
        private TextHelper tk;

        public UICommonService()
        {
            ForbidControl = new UIForbidControl();
            _movie = new UIMovie();
        }

        public TextHelper TextHelper
        {
            get { return tk; }
            private set { tk = value; }
        }

        /// <summary>
        /// Handler attached to UILabel.sendClickThroughEvent. It copies the label's click details
        /// into a LabelDetailArg and broadcasts OpenLabelDetailPopup, so the popup code never needs
        /// a reference to the label.
        /// </summary>
        private void sendClickThroughEvent(string content, UnityEngine.Vector2 touchRelativePos, UnityEngine.Vector2 labelTgPixelPos, UnityEngine.Vector2 labelSize, UIWidget.Pivot pivot)
        {
            var arg = new EventDeclare.LabelDetailArg()
            {
                ParamString = content,
                TouchRelativePos = touchRelativePos,
                LabelTfPixelPos = labelTgPixelPos,
                LabelSize = labelSize,
                Pivot = pivot,
            };
            Singleton<EventService.EventService>.GetInstance().SendEvent(EventId.OpenLabelDetailPopup, arg, true);
        }

        public override bool Initialize()
        {
            // Each helper is created and initialized in turn; Uninitialize later releases them in
            // its own order.
            _msgBoxService = new UIMsgBox();
            _msgBoxService.Initialize();
            _bubbleService = new UIBubble();
            _bubbleService.Initialize();
            _bubbleFloatUpService = new UIFloatUpBubble();
            _bubbleFloatUpService.Initialize();
            _textInputService = new UITextInput();
            _textInputService.Initialize();
            _waitingUI = new UIWaitingControl();
            _waitingUI.Initialize();
            this.TextHelper = new TextHelper();
            this.TextHelper.Initialize();

            CNSPrintInfoHelper.printWaitingUI = new PrintWaitingUI();
            // Attached here and detached in Uninitialize, so clicks are routed only while the
            // service is initialized.
            UILabel.sendClickThroughEvent += sendClickThroughEvent;
            return true;
        }

        /// <summary>
        /// Releases each helper and nulls its field. Any later call that reaches one of these
        /// helpers will hit a null reference until Initialize runs again.
        /// </summary>
        public override void Uninitialize()
        {
            _waitingUI.Uninitialize();
            _waitingUI = null;
            _msgBoxService.Uninitialize();
            _msgBoxService = null;
            _textInputService.UnInitialize();
            _textInputService = null;
            _bubbleService.Uninitialize();
            _bubbleService = null;
            _bubbleFloatUpService.Uninitialize();
            _bubbleFloatUpService = null;
            UILabel.sendClickThroughEvent -= sendClickThroughEvent;
            
            if (this.TextHelper != null)
            {
                this.TextHelper.Uninitialize();
                this.TextHelper = null;
            }
            
        }

        /// <summary>
        /// Casts the server result code to MGROUP_CS_RESULTID and uses the enum's name as the
        /// localization key. A code with no matching enum member gives its digits as the name, so
        /// for 42 the key looked up is "42".
        /// </summary>
        public string GetCSErrCodeMsg(int errCode)
        {
            var id = (MGROUP_CS_RESULTID) errCode;
            return Localize.GetString(id.ToString());
        }

        public uint ShowMsgBox(
            string title, 
            string content,
            UIMsgBoxStyle style = UIMsgBoxStyle.JustConfirm,
            UIMsgBoxDelegate handler = null,
            string confirmStr = null,
            string cancelStr = null,
            object usrData = null,
            bool isSysMsg = false)
        {
            // The title may be empty but not null, and the content must be non-empty. A return
            // value of 0 means this check failed.
            if (title == null || string.IsNullOrEmpty(content))
            {
                Log.LogE("ShowMsgBox--->Parameter Error");
                return 0;
            }
            // The id returned by the helper is what CloseMsgBox expects.
            uint bindId =_msgBoxService.DoShowMsgBox(title, content, style, handler, confirmStr, cancelStr, usrData, isSysMsg);
            return bindId;
        }

        public uint ShowMsgBox(string content)
        {

            // Passes a single space as the title so it gets past the null check above.
            var bindId = ShowMsgBox(" ", content, UIMsgBoxStyle.JustConfirm, null, null, null, null);
            return bindId;
        }

        public void CloseMsgBox(uint bindId)
        {
            _msgBoxService.CloseMsgBox(bindId);
        }

        public void ShowBubble(string bubbleText, int showTime = 2000, UnityEngine.Vector3 position = new UnityEngine.Vector3(),
            int fadeInTime = 0, int fadeOutTime = 0, int bubbleType = 1,
            bool floatUp = false)
        {
            if (string.IsNullOrEmpty(bubbleText))
            {
                Log.LogE("ShowBubble--->bubbleText Parameter Error");
                return;
            }

            // A non-positive showTime is rejected. Fade times are passed on unchecked.
            if (showTime <= 0)
            {
                Log.LogE("ShowBubble--->showTime Parameter Error");
                return;
            }
            // floatUp picks the float-up helper; both helpers get the same arguments, with
            // bubbleType cast to UIBubbleType.
            if (floatUp)
            {
                _bubbleFloatUpService.DoShowBubble(bubbleText, showTime, position, fadeInTime, fadeOutTime, (UIBubbleType) bubbleType);
            }
            else
                _bubbleService.DoShowBubble(bubbleText, showTime, position, fadeInTime, fadeOutTime, (UIBubbleType) bubbleType);
        }

        public void ShowCSErrBubble(int errCode, int showTime = 2000, UnityEngine.Vector3 position = new UnityEngine.Vector3(), int fadeInTime = 0, 
            int fadeOutTime = 0)
        {
            // Always shows a plain, non-floating bubble with the default bubble type 1.
            var msg = GetCSErrCodeMsg(errCode);
            ShowBubble(msg, showTime, position, fadeInTime, fadeOutTime);
        }

        public uint ShowTextInput(string title, string buttonStr, string buttonStrEnglish, string tips, uint limitLength,
            UITextInput.UITextInputDelegate handler, string initContent, object userData)
        {
            // An empty title only logs a warning, and the window is still shown.
            if (string.IsNullOrEmpty(title))
            {
                Log.LogW("The title of TextInput window is null.");
            }
            return _textInputService.DoShowTextInput(title, buttonStr, buttonStrEnglish, tips, limitLength, handler, initContent, userData);
        }

        public void CloseTextInput(uint windowId)
        {
            _textInputService.CloseTextInput(windowId);
        }

        /// <summary>
        /// The key identifies the caller's request; msg, delay and mask are passed straight to the
        /// waiting helper.
        /// </summary>
        public void PlayWaitingUI(string key, bool isPlay, string msg = "", int delayTime = 800, bool showMask = false)
        {
            _waitingUI.PlayWaitingUI(key, isPlay, msg, delayTime, showMask);
        }

        public void PrintWaitingUIKeys()
        {
            // Guarded so it can run safely after Uninitialize.
            if (_waitingUI == null)
            {
                return;
            }
            _waitingUI.PrintWaitingUIKeys();
        }

        public bool IsPlayWaitingUI()
        {
            return _waitingUI.IsPlayWaitingUI();
        }

        public void ForceCloseWaitingUI()
        {
            _waitingUI.ForceCloseWaitingUI();
        }

        public void PlayMovie(string path, Action realStartCallBack = null, Action callBack = null, bool autoDispose = true, bool closeMusic = false)
        {
            _movie.PlayMovie(path, realStartCallBack, callBack, autoDispose, closeMusic);
        }

        public void DisposeMovie()
        {
            if (_movie != null)
                _movie.Dispose();
        }

        public void PauseMovie()
        {
            if (_movie != null)
            {
                _movie.Pause();
            }
        }

        public void ResumeMovie()
        {
            if (_movie != null)
            {
                _movie.Resume();
            }
        }

        public void SetMovieUnderUI()
        {
            _movie.SetMovieUnderUI();
        }
    }
}

/*
 * Drives the text-input dialog prefab loaded from GetPath. When the resource loads, BindElement
 * looks up the buttons, labels and input by fixed slot indices, and the OK and close buttons are
 * hooked to private handlers; unloading unhooks them and drops the references. Refresh, called by
 * the owner after creation, fills the labels and input and stores the window id and two callbacks.
 * Each button click then passes that id back to the matching callback. Text reads the current
 * input value, or empty when no input is bound.
 */
using Assets.Plugins.Common;
using UnityEngine;

namespace Assets.Scripts.Framework.UI
{
    public class UITextInputPrefabClass : UIPrefabClass
    {
        #region Constructors

        public UITextInputPrefabClass()
        {
            // Placeholder id until Refresh stores the one assigned by the owner.
            _windowId = 1;
        }

        #endregion

        #region Public Methods/Properties

        public string Text
        {
            get
            {
                if (_uiinputContent != null)
                {
                    return _uiinputContent.value;
                }
                return string.Empty;
            }
        }

        public override string GetPath()
        {
            return "UIPrefab/NeverUnload/UITextInput";
        }

        protected override void OnResourceLoaded()
        {
            BindElement();
            // Any element may be missing from the prefab, so each hookup and later use is
            // null-checked.
            if (_uicloseButton != null)
            {
                EventDelegate.Add(_uicloseButton.onClick, OnCloseButtonClick);
            }
            if (_uiokButton != null)
            {
                EventDelegate.Add(_uiokButton.onClick, OnOkButtonClick);
            }
        }

        protected override void OnResourceUnLoaded()
        {
            // Removes the handlers added in OnResourceLoaded before ResetElement clears the
            // references.
            if (_uicloseButton != null)
            {
                EventDelegate.Remove(_uicloseButton.onClick, OnCloseButtonClick);
            }
            if (_uiokButton != null)
            {
                EventDelegate.Remove(_uiokButton.onClick, OnOkButtonClick);
            }
            ResetElement();
        }

        void BindElement()
        {
            _uicloseButton = GetComponent<UIButton>(CloseIndex);
            _uititleLabel = GetComponent<UILabel>(TitleIndex);
            _uiTitleSmallLabel = GetComponent<UILabel>(TitleSmallIndex);
            _uiinputContent = GetComponent<UIInput>(InputContentIndex);
            _uilimitTipsLabel = GetComponent<UILabel>(LimitTipsIndex);
            _uiokButton = GetComponent<UIButton>(OkIndex);
            _uiButtonLabel = GetComponent<UILabel>(ButtonLabelIndex);
            _uiButtonEnglishLabel = GetComponent<UILabel>(ButtonEnglishLabelIndex);
        }

        void ResetElement()
        {
            _uicloseButton = null;
            _uititleLabel = null;
            _uiTitleSmallLabel = null;
            _uiinputContent = null;
            _uilimitTipsLabel = null;
            _uiokButton = null;
            _uiButtonLabel = null;
            _uiButtonEnglishLabel = null;
        }

        protected override void OnUninitialize()
        {
            // With the callbacks dropped, a click after uninitialization reaches no owner.
            _onOkClick = null;
            _onCloseClick = null;
            ClearText();
        }

        public void Refresh(string title, string initContent, string buttonStr, string buttonStrEnglish, string tips, uint limitLength, uint windowId,
            System.Action<uint> handleOk, System.Action<uint> handleClose)
        {
            _windowId = windowId;
            _onOkClick = handleOk;
            _onCloseClick = handleClose;

            // Titles longer than two characters are split: the first two go to the large title
            // label and the rest to the small one, so "ABCDE" shows "AB" and "CDE". A title of two
            // or fewer characters goes wholly to the large label, and the small label is set
            // empty.
            if (_uititleLabel != null)
            {
                string t1 = string.Empty;
                string t2 = string.Empty;
                 // 判定大小字
                if (title.Length > 2)
                {
                    t1 = title.Substring(0, 2);
                    t2 = title.Substring(2, title.Length - 2);
                }
                else
                    t1 = title;
                _uititleLabel.text = t1;
                _uiTitleSmallLabel.text = t2;
            }
            if (_uilimitTipsLabel != null)
            {
                // Without custom tips, the localized InputTips format receives the character limit
                // as its only argument.
                if (string.IsNullOrEmpty(tips))
                {
                    _uilimitTipsLabel.text = string.Format(Localize.GetString("InputTips"), limitLength);
                }
                else
                {
                    _uilimitTipsLabel.text = tips;
                }
            }
            if (_uiButtonLabel != null)
            {
                _uiButtonLabel.text = buttonStr;
            }
            if (_uiButtonEnglishLabel != null)
            {
                _uiButtonEnglishLabel.text = buttonStrEnglish;
            }
            if (_uiinputContent != null)
            {
                // The input's character limit follows the owner's limit; a null initContent clears
                // any previous text.
                _uiinputContent.characterLimit = (int)limitLength;
                if (initContent != null)
                {
                    _uiinputContent.value = initContent;
                }
                else
                {
                    _uiinputContent.value = string.Empty;
                }
            }
        }
        
        /// <summary>
        /// Resets only the character limit to 0; the input's current value is not touched here.
        /// </summary>
        public void ClearText()
        {
            if (_uiinputContent != null)
            {
                _uiinputContent.characterLimit = 0;
            }
        }
        #endregion


        #region Private Methods/Properties

        /// <summary>
        /// Both handlers forward the stored window id so the owner can find the entry this prefab
        /// belongs to.
        /// </summary>
        private void OnCloseButtonClick()
        {
            if (_onCloseClick != null)
            {
                _onCloseClick(_windowId);
            }                
        }

        private void OnOkButtonClick()
        {
            if (_onOkClick != null)
            {
                _onOkClick(_windowId);
            }           
        }
        #endregion

        #region Attributes

        /// <summary>
        /// Slot indices passed to GetComponent in BindElement; they select which bound element each
        /// field receives.
        /// </summary>
        private const int CloseIndex = 0;
        private const int TitleIndex = 1;
        private const int InputContentIndex = 2;
        private const int LimitTipsIndex = 3;
        private const int OkIndex = 4;
        private const int ButtonLabelIndex = 5;
        private const int ButtonEnglishLabelIndex = 6;
        private const int TitleSmallIndex = 7;

        private UIButton _uicloseButton;
        private UILabel _uititleLabel;

        private UILabel _uiTitleSmallLabel;
        private UIInput _uiinputContent;
        private UILabel _uilimitTipsLabel;
        private UIButton _uiokButton;
        private UILabel _uiButtonLabel;
        private UILabel _uiButtonEnglishLabel;

        private uint _windowId;
        private System.Action<uint> _onOkClick;
        private System.Action<uint> _onCloseClick;
        #endregion
    }
}

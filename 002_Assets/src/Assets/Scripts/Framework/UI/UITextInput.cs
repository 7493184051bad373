/*
 * Manages text-input dialog windows. DoShowTextInput creates a UITextInputPrefabClass, assigns it
 * an increasing id, and records it with the caller's handler and user data. The prefab reports
 * button clicks back by id. OK runs the handler and closes the window only when the handler
 * returns true, while Cancel closes it unconditionally. CloseTextInput disposes the prefab and
 * drops its entry, and UnInitialize forgets all entries.
 */
using Assets.Plugins.Common;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Assets.Scripts.Framework.UI
{
    public class UITextInput
    {
        #region Constructors

        /// <summary>
        /// Returning true accepts the text and closes the window; returning false leaves it open
        /// for further editing.
        /// </summary>
        public delegate bool UITextInputDelegate(uint windowId, string text, object userData);

        private const uint DefaultMaxLimitLength = 200;

        public UITextInput()
        {
            _mCurrentId = 1;
            _mTextInputWindows = new ListView<TextInputData>();
        }

        #endregion


        #region Public Methods/Properties

        public bool Initialize()
        {
            // Restarts id numbering at 1; 0 is never issued as an id, so callers can treat it as
            // failure.
            _mCurrentId = 1;
            return true;
        }

        public void UnInitialize()
        {
            _mTextInputWindows.Clear();
        }

        public uint DoShowTextInput(string title, string buttonStr, string buttonStrEnglish, string tips, uint limitLength, UITextInputDelegate handler,
            string initContent, object userData)
        {
            // Stays 0 when the prefab could not be created, and in that case nothing is recorded.
            uint result = 0;
            var prefabClass = UIResourceService.CreatePrefabClass<UITextInputPrefabClass>();
            if (prefabClass != null)
            {
                result = _mCurrentId;
                ++_mCurrentId;
                // A limitLength of 0 falls back to 200 characters. The id and this object's click
                // handlers are handed to the prefab so clicks route back to this entry.
                prefabClass.Refresh(title, initContent, buttonStr, buttonStrEnglish, tips, limitLength != 0 ? limitLength : DefaultMaxLimitLength, result,
                    OnOkButtonClick, OnCancelButtonClick);
                var data = new TextInputData();
                data.Id = result;
                data.Handler = handler;
                data.userData = userData;
                data.prefabClass = prefabClass;
                _mTextInputWindows.Add(data);
            }
            return result;
        }

        public void CloseTextInput(uint windowId)
        {
            var index = -1;
            // Linear search by id; an id that is not open does nothing.
            for (uint i = 0; i < _mTextInputWindows.Count; ++i)
            {
                TextInputData data = _mTextInputWindows[(int)i];
                if (data.Id == windowId)
                {
                    var textInputData = _mTextInputWindows[(int)i];
                    var textInputPrefab = textInputData.prefabClass;
                    if (textInputPrefab != null)
                    {
                        UIResourceService.DisposePrefabClass(ref textInputPrefab);
                    }
                    index = (int)i;
                    break;
                }
            }
            if (index != -1)
            {
                _mTextInputWindows.RemoveAt(index);
            }
        }
        #endregion


        #region Private Methods/Properties

        private void OnOkButtonClick(uint windowId)
        {
            var index = -1;
            for (uint i = 0; i < _mTextInputWindows.Count; ++i)
            {
                TextInputData data = _mTextInputWindows[(int)i];
                if (data.Id == windowId)
                {
                    var textInputData = _mTextInputWindows[(int)i];
                    // With no handler or no prefab, the click is ignored and the window stays
                    // open. index is set only when the handler accepts, so the disposal below
                    // happens only then.
                    if (textInputData.Handler != null && textInputData.prefabClass != null)
                    {
                        bool r = textInputData.Handler(textInputData.Id, textInputData.prefabClass.Text, textInputData.userData);
                        if(r)
                            index = (int)i;
                    }
                    break;
                }
            }
            if (index != -1)
            {
                var textInputData = _mTextInputWindows[index];
                var textInputPrefab = textInputData.prefabClass;
                if (textInputPrefab != null)
                {
                    UIResourceService.DisposePrefabClass(ref textInputPrefab);
                }
                _mTextInputWindows.RemoveAt(index);
            }
        }

        private void OnCancelButtonClick(uint windowId)
        {
            CloseTextInput(windowId);
        }
        #endregion

        #region Enclosed Classes

        /// <summary>
        /// One open window: its id, its prefab, its callback, and the opaque user data passed back
        /// to that callback.
        /// </summary>
        private struct TextInputData
        {
            public uint Id;
            public UITextInputPrefabClass prefabClass;
            public UITextInputDelegate Handler;
            public object userData;
        }

        #endregion

        #region Attributes
        private uint _mCurrentId;
        private ListView<TextInputData> _mTextInputWindows;
        #endregion
    }
}
